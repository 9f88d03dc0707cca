namespace renrono.QuickBooksDataExporter {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum PriceLevelQueryRqTypeMetaData {
        
        /// <remarks/>
        NoMetaData,
        
        /// <remarks/>
        MetaDataOnly,
        
        /// <remarks/>
        MetaDataAndResponseData,
    }
}
