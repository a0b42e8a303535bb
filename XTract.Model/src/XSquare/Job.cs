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
    [XmlIncludeAttribute(typeof(TransferJob))]
    [XmlIncludeAttribute(typeof(GrabJob))]
    [XmlIncludeAttribute(typeof(UpdateJob))]
    [XmlIncludeAttribute(typeof(RetryJob))]
    [XmlIncludeAttribute(typeof(CancelJob))]
    [XmlIncludeAttribute(typeof(DeleteMediaJob))]
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    public abstract class Job : INotifyPropertyChanged
    {
        private Agent[] agentsField;
        private DateTime creationDateTimeField;

        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [XmlArrayItemAttribute("Agent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public Agent[] Agents
        {
            get
            {
                return this.agentsField;
            }
            set
            {
                this.agentsField = value;
                this.RaisePropertyChanged("Agents");
            }
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public DateTime CreationDateTime
        {
            get
            {
                return this.creationDateTimeField;
            }
            set
            {
                this.creationDateTimeField = value;
                this.RaisePropertyChanged("CreationDateTime");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
