namespace renrono.QuickBooksDataExporter
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ListObjRef {
        
        private string listIDField;
        
        private string fullNameField;
        
        /// <remarks/>
        public string ListID {
            get {
                return this.listIDField;
            }
            set {
                this.listIDField = value;
            }
        }
        
        /// <remarks/>
        public string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SubscriptionDelRsType {
        
        private string requestIDField;
        
        private string statusCodeField;
        
        private string statusSeverityField;
        
        private string statusMessageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string requestID {
            get {
                return this.requestIDField;
            }
            set {
                this.requestIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string statusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string statusSeverity {
            get {
                return this.statusSeverityField;
            }
            set {
                this.statusSeverityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string statusMessage {
            get {
                return this.statusMessageField;
            }
            set {
                this.statusMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UIExtensionSubscriptionQueryRsType {
        
        private UIExtensionSubscriptionRet uIExtensionSubscriptionRetField;
        
        private string requestIDField;
        
        private string statusCodeField;
        
        private string statusSeverityField;
        
        private string statusMessageField;
        
        /// <remarks/>
        public UIExtensionSubscriptionRet UIExtensionSubscriptionRet {
            get {
                return this.uIExtensionSubscriptionRetField;
            }
            set {
                this.uIExtensionSubscriptionRetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string requestID {
            get {
                return this.requestIDField;
            }
            set {
                this.requestIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string statusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string statusSeverity {
            get {
                return this.statusSeverityField;
            }
            set {
                this.statusSeverityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string statusMessage {
            get {
                return this.statusMessageField;
            }
            set {
                this.statusMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class UIExtensionSubscriptionRet {
        
        private string subscriberIDField;
        
        private string timeCreatedField;
        
        private string timeLastProcessedField;
        
        private COMCallbackInfo cOMCallbackInfoField;
        
        private MenuExtensionSubscription menuExtensionSubscriptionField;
        
        /// <remarks/>
        public string SubscriberID {
            get {
                return this.subscriberIDField;
            }
            set {
                this.subscriberIDField = value;
            }
        }
        
        /// <remarks/>
        public string TimeCreated {
            get {
                return this.timeCreatedField;
            }
            set {
                this.timeCreatedField = value;
            }
        }
        
        /// <remarks/>
        public string TimeLastProcessed {
            get {
                return this.timeLastProcessedField;
            }
            set {
                this.timeLastProcessedField = value;
            }
        }
        
        /// <remarks/>
        public COMCallbackInfo COMCallbackInfo {
            get {
                return this.cOMCallbackInfoField;
            }
            set {
                this.cOMCallbackInfoField = value;
            }
        }
        
        /// <remarks/>
        public MenuExtensionSubscription MenuExtensionSubscription {
            get {
                return this.menuExtensionSubscriptionField;
            }
            set {
                this.menuExtensionSubscriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class COMCallbackInfo {
        
        private string appNameField;
        
        private string itemField;

        private ItemChoiceType itemElementNameField;

        /// <remarks/>
        public string AppName {
            get {
                return this.appNameField;
            }
            set {
                this.appNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CLSID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ProgID", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class MenuExtensionSubscription {
        
        private AddToMenu addToMenuField;
        
        private object itemField;
        
        /// <remarks/>
        public AddToMenu AddToMenu {
            get {
                return this.addToMenuField;
            }
            set {
                this.addToMenuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MenuItem", typeof(MenuItem))]
        [System.Xml.Serialization.XmlElementAttribute("Submenu", typeof(Submenu))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class MenuItem {
        
        private string menuTextField;
        
        private string eventTagField;
        
        private DisplayCondition displayConditionField;
        
        /// <remarks/>
        public string MenuText {
            get {
                return this.menuTextField;
            }
            set {
                this.menuTextField = value;
            }
        }
        
        /// <remarks/>
        public string EventTag {
            get {
                return this.eventTagField;
            }
            set {
                this.eventTagField = value;
            }
        }
        
        /// <remarks/>
        public DisplayCondition DisplayCondition {
            get {
                return this.displayConditionField;
            }
            set {
                this.displayConditionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class DisplayCondition {
        
        private VisibleIf[] visibleIfField;
        
        private VisibleIfNot[] visibleIfNotField;
        
        private EnabledIf[] enabledIfField;
        
        private EnabledIfNot[] enabledIfNotField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VisibleIf")]
        public VisibleIf[] VisibleIf {
            get {
                return this.visibleIfField;
            }
            set {
                this.visibleIfField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VisibleIfNot")]
        public VisibleIfNot[] VisibleIfNot {
            get {
                return this.visibleIfNotField;
            }
            set {
                this.visibleIfNotField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EnabledIf")]
        public EnabledIf[] EnabledIf {
            get {
                return this.enabledIfField;
            }
            set {
                this.enabledIfField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EnabledIfNot")]
        public EnabledIfNot[] EnabledIfNot {
            get {
                return this.enabledIfNotField;
            }
            set {
                this.enabledIfNotField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Submenu {
        
        private DisplayCondition displayConditionField;
        
        private MenuItem[] menuItemField;
        
        /// <remarks/>
        public DisplayCondition DisplayCondition {
            get {
                return this.displayConditionField;
            }
            set {
                this.displayConditionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MenuItem")]
        public MenuItem[] MenuItem {
            get {
                return this.menuItemField;
            }
            set {
                this.menuItemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UIExtensionSubscriptionAddRsType {
        
        private UIExtensionSubscriptionRet uIExtensionSubscriptionRetField;
        
        private string requestIDField;
        
        private string statusCodeField;
        
        private string statusSeverityField;
        
        private string statusMessageField;
        
        /// <remarks/>
        public UIExtensionSubscriptionRet UIExtensionSubscriptionRet {
            get {
                return this.uIExtensionSubscriptionRetField;
            }
            set {
                this.uIExtensionSubscriptionRetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string requestID {
            get {
                return this.requestIDField;
            }
            set {
                this.requestIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string statusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string statusSeverity {
            get {
                return this.statusSeverityField;
            }
            set {
                this.statusSeverityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string statusMessage {
            get {
                return this.statusMessageField;
            }
            set {
                this.statusMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UIEventSubscriptionQueryRsType {
        
        private UIEventSubscriptionRet uIEventSubscriptionRetField;
        
        private string requestIDField;
        
        private string statusCodeField;
        
        private string statusSeverityField;
        
        private string statusMessageField;
        
        /// <remarks/>
        public UIEventSubscriptionRet UIEventSubscriptionRet {
            get {
                return this.uIEventSubscriptionRetField;
            }
            set {
                this.uIEventSubscriptionRetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string requestID {
            get {
                return this.requestIDField;
            }
            set {
                this.requestIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string statusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string statusSeverity {
            get {
                return this.statusSeverityField;
            }
            set {
                this.statusSeverityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string statusMessage {
            get {
                return this.statusMessageField;
            }
            set {
                this.statusMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class UIEventSubscriptionRet {
        
        private string subscriberIDField;
        
        private string timeCreatedField;
        
        private string timeLastProcessedField;
        
        private COMCallbackInfo cOMCallbackInfoField;
        
        private DeliveryPolicy deliveryPolicyField;
        
        private CompanyFileEventOperation[] companyFileEventSubscriptionField;
        
        /// <remarks/>
        public string SubscriberID {
            get {
                return this.subscriberIDField;
            }
            set {
                this.subscriberIDField = value;
            }
        }
        
        /// <remarks/>
        public string TimeCreated {
            get {
                return this.timeCreatedField;
            }
            set {
                this.timeCreatedField = value;
            }
        }
        
        /// <remarks/>
        public string TimeLastProcessed {
            get {
                return this.timeLastProcessedField;
            }
            set {
                this.timeLastProcessedField = value;
            }
        }
        
        /// <remarks/>
        public COMCallbackInfo COMCallbackInfo {
            get {
                return this.cOMCallbackInfoField;
            }
            set {
                this.cOMCallbackInfoField = value;
            }
        }
        
        /// <remarks/>
        public DeliveryPolicy DeliveryPolicy {
            get {
                return this.deliveryPolicyField;
            }
            set {
                this.deliveryPolicyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CompanyFileEventOperation", IsNullable=false)]
        public CompanyFileEventOperation[] CompanyFileEventSubscription {
            get {
                return this.companyFileEventSubscriptionField;
            }
            set {
                this.companyFileEventSubscriptionField = value;
            }
        }
    }
}
