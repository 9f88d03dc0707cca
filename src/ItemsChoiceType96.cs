namespace renrono.QuickBooksDataExporter {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum ItemsChoiceType96 {
        
        /// <remarks/>
        MaxReturned,
        
        /// <remarks/>
        ModifiedDateRangeFilter,
        
        /// <remarks/>
        TxnDateRangeFilter,
        
        /// <remarks/>
        TxnID,
    }
}
