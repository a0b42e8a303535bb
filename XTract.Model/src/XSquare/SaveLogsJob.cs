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
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    public class SaveLogsJob : LogJob {
    }
}
