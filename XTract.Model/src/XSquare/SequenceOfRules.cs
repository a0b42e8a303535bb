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
    public class SequenceOfRules : RulesAbstract
    {
        private RuleAbstract[] ruleField;

        [XmlElementAttribute("Rule", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public RuleAbstract[] Rule
        {
            get
            {
                return this.ruleField;
            }
            set
            {
                this.ruleField = value;
                this.RaisePropertyChanged("Rule");
            }
        }
    }
}
