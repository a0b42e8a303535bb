namespace XTract.Model.XSquare {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evs.tv/XMLSchema/Entities/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    public enum IdUsageMode {
        
        UseProfileValue,
        
        Auto,
        
        CreateNew,
        
        KeepOriginal,
        
        Overwrite,
        
        SameAsFirstDest,
        
        UseSourceFileName,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evs.tv/XMLSchema/Entities/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    public enum KeepPartial {
        
        Auto,
        
        False,
        
        True,
    }
        
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evs.tv/XMLSchema/Referencing/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    public enum MasterMobIDGeneration {
        
        Random,
        
        BasedOnUmID,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evs.tv/XMLSchema/Types/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    public enum ImageKind {
        
        field,
        
        frame,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evs.tv/EVS_EDL", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    public enum ItemChoiceType {
        
        clip,
        
        file,
    }
    
        
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evs.tv/EVS_EDL", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    public enum ItemChoiceType1 {
        
        gpi,
        
        startmodetime,
    }
    
        
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evs.tv/EVS_EDL", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    public enum ItemsChoiceType {
        
        array,
        
        automatickeywords,
        
        base64,
        
        bins,
        
        color,
        
        date,
        
        datetime,
        
        dictionary,
        
        @false,
        
        fillandkey,
        
        ganged,
        
        integer,
        
        ipaddress,
        
        ipaddressport,
        
        keywords,
        
        profile,
        
        real,
        
        region,
        
        stereomixmode,
        
        @string,
        
        time,
        
        timecode,
        
        @true,
        
        userfields,
        
        value,
        
        videosystem,
    }
    
        
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evs.tv/EVS_EDL", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    public enum ItemsChoiceType1 {
        
        array,
        
        automatickeywords,
        
        base64,
        
        bins,
        
        color,
        
        date,
        
        datetime,
        
        dictionary,
        
        @false,
        
        fillandkey,
        
        ganged,
        
        integer,
        
        ipaddress,
        
        ipaddressport,
        
        key,
        
        keywords,
        
        profile,
        
        real,
        
        region,
        
        stereomixmode,
        
        @string,
        
        time,
        
        timecode,
        
        @true,
        
        userfields,
        
        value,
        
        videosystem,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evs.tv/XMLSchema/AdvISE/")]
    public enum JobStatusType {
        
        TransferStatus,
        
        UpdateStatus,
        
        CancelStatus,
        
        DeleteMediaStatus,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evs.tv/XMLSchema/Types/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    public enum LegacyBoolean {
        
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.torbetor.tv/XMLSchema/AdvISE/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    public enum Essence {
        
        Intra,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.torbetor.tv/XMLSchema/AdvISE/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    public enum ActivationMode {
        
        Activate,
    }
}
