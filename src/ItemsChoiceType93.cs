namespace renrono.QuickBooksDataExporter {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum ItemsChoiceType93 {
        
        /// <remarks/>
        CurrencyFilter,
        
        /// <remarks/>
        MaxReturned,
        
        /// <remarks/>
        RefNumber,
        
        /// <remarks/>
        RefNumberCaseSensitive,
        
        /// <remarks/>
        RefNumberFilter,
        
        /// <remarks/>
        RefNumberRangeFilter,
        
        /// <remarks/>
        TransactionAccountFilter,
        
        /// <remarks/>
        TransactionClassFilter,
        
        /// <remarks/>
        TransactionDateRangeFilter,
        
        /// <remarks/>
        TransactionDetailLevelFilter,
        
        /// <remarks/>
        TransactionEntityFilter,
        
        /// <remarks/>
        TransactionItemFilter,
        
        /// <remarks/>
        TransactionModifiedDateRangeFilter,
        
        /// <remarks/>
        TransactionPaidStatusFilter,
        
        /// <remarks/>
        TransactionPostingStatusFilter,
        
        /// <remarks/>
        TransactionTypeFilter,
        
        /// <remarks/>
        TxnID,
    }
}
