namespace renrono.QuickBooksDataExporter {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum PaidStatus {
        
        /// <remarks/>
        All,
        
        /// <remarks/>
        PaidOnly,
        
        /// <remarks/>
        NotPaidOnly,
    }
}
