namespace XTract.Model.XSquare
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.torbetor.tv/XMLSchema/AdvISE/")]
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    public class SourceMediaClip : SourceMediaAbstract
    {
        private Server serverField;
        private string varIdField;
        private Essence essenceField;
        private bool essenceSpecifiedField;

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public Server Server
        {
            get
            {
                return this.serverField;
            }
            set
            {
                this.serverField = value;
                this.RaisePropertyChanged("Server");
            }
        }

        [XmlAttributeAttribute()]
        public string varId
        {
            get
            {
                return this.varIdField;
            }
            set
            {
                this.varIdField = value;
                this.RaisePropertyChanged("varId");
            }
        }

        [XmlAttributeAttribute()]
        public Essence essence
        {
            get
            {
                return this.essenceField;
            }
            set
            {
                this.essenceField = value;
                this.RaisePropertyChanged("essence");
            }
        }

        [XmlIgnoreAttribute()]
        public bool essenceSpecified
        {
            get
            {
                return this.essenceSpecifiedField;
            }
            set
            {
                this.essenceSpecifiedField = value;
                this.RaisePropertyChanged("essenceSpecified");
            }
        }
    }
}
