namespace XTract.Model.XSquare
{
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.torbetor.tv/XMLSchema/SourceElection/")]
    [XmlIncludeAttribute(typeof(SourceElection))]
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    public abstract class SourceElectionAbstract:ConfigurationAbstract
    {

    }
}
