namespace renrono.QuickBooksDataExporter {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum MappingCategory {
        
        /// <remarks/>
        BOX1,
        
        /// <remarks/>
        BOX2,
        
        /// <remarks/>
        BOX3,
        
        /// <remarks/>
        BOX4,
        
        /// <remarks/>
        BOX5,
        
        /// <remarks/>
        BOX6,
        
        /// <remarks/>
        BOX7,
        
        /// <remarks/>
        BOX8,
        
        /// <remarks/>
        BOX9,
        
        /// <remarks/>
        BOX10,
        
        /// <remarks/>
        BOX13,
        
        /// <remarks/>
        BOX14,
    }
}
