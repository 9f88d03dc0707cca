namespace renrono.QuickBooksDataExporter {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum ListEventType {
        
        /// <remarks/>
        Account,
        
        /// <remarks/>
        Class,
        
        /// <remarks/>
        Customer,
        
        /// <remarks/>
        CustomerMsg,
        
        /// <remarks/>
        CustomerType,
        
        /// <remarks/>
        DateDrivenTerms,
        
        /// <remarks/>
        Employee,
        
        /// <remarks/>
        ItemDiscount,
        
        /// <remarks/>
        ItemFixedAsset,
        
        /// <remarks/>
        ItemGroup,
        
        /// <remarks/>
        ItemInventory,
        
        /// <remarks/>
        ItemInventoryAssembly,
        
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
        JobType,
        
        /// <remarks/>
        OtherName,
        
        /// <remarks/>
        PaymentMethod,
        
        /// <remarks/>
        PriceLevel,
        
        /// <remarks/>
        SalesRep,
        
        /// <remarks/>
        SalesTaxCode,
        
        /// <remarks/>
        ShipMethod,
        
        /// <remarks/>
        StandardTerms,
        
        /// <remarks/>
        ToDo,
        
        /// <remarks/>
        Vendor,
        
        /// <remarks/>
        VendorType,
    }
}
