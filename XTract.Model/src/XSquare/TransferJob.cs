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
    public class TransferJob : Job
    {
        private SourceAbstract sourceField;
        private Dests destsField;
        private AutoGrab autoGrabField;


        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SourceAbstract Source
        {
            get
            {
                return this.sourceField;
            }
            set
            {
                this.sourceField = value;
                this.RaisePropertyChanged("Source");
            }
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public Dests Dests
        {
            get
            {
                return this.destsField;
            }
            set
            {
                this.destsField = value;
                this.RaisePropertyChanged("Dests");
            }
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public AutoGrab AutoGrab
        {
            get
            {
                return this.autoGrabField;
            }
            set
            {
                this.autoGrabField = value;
                this.RaisePropertyChanged("AutoGrab");
            }
        }
    }
}
