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
    [XmlTypeAttribute(Namespace="http://www.torbetor.tv/XMLSchema/SourceElection/")]
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    public class SourceElection : SourceElectionAbstract
    {
        private RulesAbstract rulesField;

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public RulesAbstract Rules
        {
            get
            {
                return this.rulesField;
            }
            set
            {
                this.rulesField = value;
                this.RaisePropertyChanged("Rules");
            }
        }
    }
}
