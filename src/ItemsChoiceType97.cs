namespace renrono.QuickBooksDataExporter {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum ItemsChoiceType97 {
        
        /// <remarks/>
        AccountFilter,
        
        /// <remarks/>
        EntityFilter,
        
        /// <remarks/>
        MaxReturned,
        
        /// <remarks/>
        ModifiedDateRangeFilter,
        
        /// <remarks/>
        RefNumber,
        
        /// <remarks/>
        RefNumberCaseSensitive,
        
        /// <remarks/>
        RefNumberFilter,
        
        /// <remarks/>
        RefNumberRangeFilter,
        
        /// <remarks/>
        SiteFilter,
        
        /// <remarks/>
        TxnDateRangeFilter,
        
        /// <remarks/>
        TxnID,
    }
}
