namespace renrono.QuickBooksDataExporter {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum ListMergeType {
        
        /// <remarks/>
        Account,
        
        /// <remarks/>
        Class,
        
        /// <remarks/>
        Customer,
        
        /// <remarks/>
        ItemDiscount,
        
        /// <remarks/>
        ItemGroup,
        
        /// <remarks/>
        ItemInventory,
        
        /// <remarks/>
        ItemNonInventory,
        
        /// <remarks/>
        ItemOtherCharge,
        
        /// <remarks/>
        ItemPayment,
        
        /// <remarks/>
        ItemSalesTax,
        
        /// <remarks/>
        ItemSalesTaxGroup,
        
        /// <remarks/>
        ItemService,
        
        /// <remarks/>
        ItemSubtotal,
        
        /// <remarks/>
        Vendor,
    }
}
