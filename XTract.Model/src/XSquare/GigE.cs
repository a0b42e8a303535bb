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
    public class GigE : INotifyPropertyChanged
    {
        private string iPAddress1Field;
        private string iPAddress2Field;
        private string loginField;
        private string passwordField;
        private int portField;

        [XmlAttributeAttribute()]
        public string IPAddress1
        {
            get
            {
                return this.iPAddress1Field;
            }
            set
            {
                this.iPAddress1Field = value;
                this.RaisePropertyChanged("IPAddress1");
            }
        }

        [XmlAttributeAttribute()]
        public string IPAddress2
        {
            get
            {
                return this.iPAddress2Field;
            }
            set
            {
                this.iPAddress2Field = value;
                this.RaisePropertyChanged("IPAddress2");
            }
        }

        [XmlAttributeAttribute()]
        public string login
        {
            get
            {
                return this.loginField;
            }
            set
            {
                this.loginField = value;
                this.RaisePropertyChanged("login");
            }
        }

        [XmlAttributeAttribute()]
        public string password
        {
            get
            {
                return this.passwordField;
            }
            set
            {
                this.passwordField = value;
                this.RaisePropertyChanged("password");
            }
        }

        [XmlAttributeAttribute()]
        public int port
        {
            get
            {
                return this.portField;
            }
            set
            {
                this.portField = value;
                this.RaisePropertyChanged("port");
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
