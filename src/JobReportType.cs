namespace renrono.QuickBooksDataExporter {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum JobReportType {
        
        /// <remarks/>
        ItemEstimatesVsActuals,
        
        /// <remarks/>
        ItemProfitability,
        
        /// <remarks/>
        JobEstimatesVsActualsDetail,
        
        /// <remarks/>
        JobEstimatesVsActualsSummary,
        
        /// <remarks/>
        JobProfitabilityDetail,
        
        /// <remarks/>
        JobProfitabilitySummary,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
