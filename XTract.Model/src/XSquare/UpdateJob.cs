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
    public class UpdateJob : Job
    {
        private Boundaries boundariesField;
        private long jobIdField;

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public Boundaries Boundaries
        {
            get
            {
                return this.boundariesField;
            }
            set
            {
                this.boundariesField = value;
                this.RaisePropertyChanged("Boundaries");
            }
        }

        [XmlAttributeAttribute()]
        public long jobId
        {
            get
            {
                return this.jobIdField;
            }
            set
            {
                this.jobIdField = value;
                this.RaisePropertyChanged("jobId");
            }
        }
    }
}
