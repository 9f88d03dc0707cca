namespace renrono.QuickBooksDataExporter {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TransferQueryRqType {
        
        private object[] itemsField;
        
        private ItemsChoiceType98[] itemsElementNameField;
        
        private string[] includeRetElementField;
        
        private string requestIDField;
        
        private TransferQueryRqTypeMetaData metaDataField;
        
        private TransferQueryRqTypeIterator iteratorField;
        
        private bool iteratorFieldSpecified;
        
        private string iteratorIDField;
        
        public TransferQueryRqType() {
            this.metaDataField = TransferQueryRqTypeMetaData.NoMetaData;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MaxReturned", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("TxnDateRangeFilter", typeof(TxnDateRangeFilter))]
        [System.Xml.Serialization.XmlElementAttribute("TxnID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ModifiedDateRangeFilter", typeof(ModifiedDateRangeFilter))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        public ItemsChoiceType98[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IncludeRetElement")]
        public string[] IncludeRetElement {
            get {
                return this.includeRetElementField;
            }
            set {
                this.includeRetElementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string requestID {
            get {
                return this.requestIDField;
            }
            set {
                this.requestIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TransferQueryRqTypeMetaData.NoMetaData)]
        public TransferQueryRqTypeMetaData metaData {
            get {
                return this.metaDataField;
            }
            set {
                this.metaDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TransferQueryRqTypeIterator iterator {
            get {
                return this.iteratorField;
            }
            set {
                this.iteratorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iteratorSpecified {
            get {
                return this.iteratorFieldSpecified;
            }
            set {
                this.iteratorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string iteratorID {
            get {
                return this.iteratorIDField;
            }
            set {
                this.iteratorIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ModifiedDateRangeFilter {
        
        private string fromModifiedDateField;
        
        private string toModifiedDateField;
        
        public string FromModifiedDate {
            get {
                return this.fromModifiedDateField;
            }
            set {
                this.fromModifiedDateField = value;
            }
        }
        
        public string ToModifiedDate {
            get {
                return this.toModifiedDateField;
            }
            set {
                this.toModifiedDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class TxnDateRangeFilter {
        
        private object[] itemsField;
        
        private ItemsChoiceType2[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("DateMacro", typeof(DateMacro))]
        [System.Xml.Serialization.XmlElementAttribute("FromTxnDate", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ToTxnDate", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        public ItemsChoiceType2[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
