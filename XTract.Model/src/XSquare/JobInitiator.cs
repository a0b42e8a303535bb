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
    public class JobInitiator : Agent
    {
        private string machineNameField;
        private string userNameField;

        [XmlAttributeAttribute()]
        public string MachineName
        {
            get
            {
                return this.machineNameField;
            }
            set
            {
                this.machineNameField = value;
                this.RaisePropertyChanged("MachineName");
            }
        }

        [XmlAttributeAttribute()]
        public string UserName
        {
            get
            {
                return this.userNameField;
            }
            set
            {
                this.userNameField = value;
                this.RaisePropertyChanged("UserName");
            }
        }
    }
}
