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
    [XmlTypeAttribute(Namespace="http://www.torbetor.tv/XMLSchema/Referencing/")]
    [XmlIncludeAttribute(typeof(SaveLogsJob))]
    [XmlIncludeAttribute(typeof(DeleteLogsJob))]
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    public abstract class LogJob : Job
    {
        private ReferencingAbstract[] referencingsField;
        private Log[] logsField;

        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [XmlArrayItemAttribute("Referencing", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ReferencingAbstract[] Referencings
        {
            get
            {
                return this.referencingsField;
            }
            set
            {
                this.referencingsField = value;
                this.RaisePropertyChanged("Referencings");
            }
        }
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public Log[] Logs
        {
            get
            {
                return this.logsField;
            }
            set
            {
                this.logsField = value;
                this.RaisePropertyChanged("Logs");
            }
        }
    }
}
