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
    public class DestFile : Dest
    {
        private FormatFile formatField;
        private MetadataOutputFile metadataOutputFileField;
        private string pathField;
        private string filenameField;

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public FormatFile Format
        {
            get
            {
                return this.formatField;
            }
            set
            {
                this.formatField = value;
                this.RaisePropertyChanged("Format");
            }
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public MetadataOutputFile MetadataOutputFile
        {
            get
            {
                return this.metadataOutputFileField;
            }
            set
            {
                this.metadataOutputFileField = value;
                this.RaisePropertyChanged("MetadataOutputFile");
            }
        }

        [XmlAttributeAttribute()]
        public string path
        {
            get
            {
                return this.pathField;
            }
            set
            {
                this.pathField = value;
                this.RaisePropertyChanged("path");
            }
        }

        [XmlAttributeAttribute()]
        public string filename
        {
            get
            {
                return this.filenameField;
            }
            set
            {
                this.filenameField = value;
                this.RaisePropertyChanged("filename");
            }
        }
    }
}
