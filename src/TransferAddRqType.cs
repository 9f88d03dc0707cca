namespace renrono.QuickBooksDataExporter {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TransferAddRqType {
        
        private TransferAdd transferAddField;
        
        private string[] includeRetElementField;
        
        private string requestIDField;
        
        public TransferAdd TransferAdd {
            get {
                return this.transferAddField;
            }
            set {
                this.transferAddField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class TransferAdd {
        
        private string txnDateField;
        
        private TransferFromAccountRef transferFromAccountRefField;
        
        private TransferToAccountRef transferToAccountRefField;
        
        private ClassRef classRefField;
        
        private string amountField;
        
        private string memoField;
        
        private string defMacroField;
        
        public string TxnDate {
            get {
                return this.txnDateField;
            }
            set {
                this.txnDateField = value;
            }
        }
        
        public TransferFromAccountRef TransferFromAccountRef {
            get {
                return this.transferFromAccountRefField;
            }
            set {
                this.transferFromAccountRefField = value;
            }
        }
        
        public TransferToAccountRef TransferToAccountRef {
            get {
                return this.transferToAccountRefField;
            }
            set {
                this.transferToAccountRefField = value;
            }
        }
        
        public ClassRef ClassRef {
            get {
                return this.classRefField;
            }
            set {
                this.classRefField = value;
            }
        }
        
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public string Memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string defMacro {
            get {
                return this.defMacroField;
            }
            set {
                this.defMacroField = value;
            }
        }
    }
}
