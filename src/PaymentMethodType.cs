namespace renrono.QuickBooksDataExporter {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum PaymentMethodType {
        
        /// <remarks/>
        AmericanExpress,
        
        /// <remarks/>
        Cash,
        
        /// <remarks/>
        Check,
        
        /// <remarks/>
        DebitCard,
        
        /// <remarks/>
        Discover,
        
        /// <remarks/>
        ECheck,
        
        /// <remarks/>
        GiftCard,
        
        /// <remarks/>
        MasterCard,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        OtherCreditCard,
        
        /// <remarks/>
        Visa,
    }
}
