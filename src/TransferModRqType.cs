namespace renrono.QuickBooksDataExporter {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TransferModRqType {
        
        private TransferMod transferModField;
        
        private string[] includeRetElementField;
        
        private string requestIDField;
        
        public TransferMod TransferMod {
            get {
                return this.transferModField;
            }
            set {
                this.transferModField = value;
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
    public class TransferMod {
        
        private string txnIDField;
        
        private string editSequenceField;
        
        private string txnDateField;
        
        private TransferFromAccountRef transferFromAccountRefField;
        
        private TransferToAccountRef transferToAccountRefField;
        
        private ClassRef classRefField;
        
        private string amountField;
        
        private string memoField;
        
        public string TxnID {
            get {
                return this.txnIDField;
            }
            set {
                this.txnIDField = value;
            }
        }
        
        public string EditSequence {
            get {
                return this.editSequenceField;
            }
            set {
                this.editSequenceField = value;
            }
        }
        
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
    }
}
