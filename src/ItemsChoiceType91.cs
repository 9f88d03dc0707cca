namespace renrono.QuickBooksDataExporter {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum ItemsChoiceType91 {
        
        /// <remarks/>
        AccountFilter,
        
        /// <remarks/>
        CurrencyFilter,
        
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
        TxnDateRangeFilter,
        
        /// <remarks/>
        TxnID,
    }
}
