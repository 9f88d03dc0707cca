using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace renrono.QuickBooksDataExporter
{
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [XmlType(AnonymousType = true)]
    public class EstimateAdd
    {
        public CustomerRef CustomerRef { get; set; }
        public ClassRef ClassRef { get; set; }
        public TemplateRef TemplateRef { get; set; }
        public string TxnDate { get; set; }
        public string RefNumber { get; set; }
        public BillAddress BillAddress { get; set; }
        public ShipAddress ShipAddress { get; set; }
        public string IsActive { get; set; }
        public string PONumber { get; set; }
        public TermsRef TermsRef { get; set; }
        public string DueDate { get; set; }
        public SalesRepRef SalesRepRef { get; set; }
        public string FOB { get; set; }
        public ItemSalesTaxRef ItemSalesTaxRef { get; set; }
        public string Memo { get; set; }
        public CustomerMsgRef CustomerMsgRef { get; set; }
        public string IsToBeEmailed { get; set; }
        public string IsTaxIncluded { get; set; }
        public CustomerSalesTaxCodeRef CustomerSalesTaxCodeRef { get; set; }
        public string Other { get; set; }
        public string ExchangeRate { get; set; }
        public string ExternalGUID { get; set; }

        [XmlElement("EstimateLineGroupAdd", typeof(EstimateLineGroupAdd))]
        [XmlElement("EstimateLineAdd", typeof(EstimateLineAdd))]
        public object[] Items { get; set; }

        [XmlAttribute]
        public string defMacro { get; set; }
    }

    [Serializable]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class EstimateLineAdd
    {
        public ItemRef ItemRef { get; set; }
        public string Desc { get; set; }
        public string Quantity { get; set; }
        public string UnitOfMeasure { get; set; }

        [XmlElement("Rate", typeof(string))]
        [XmlElement("RatePercent", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType21 ItemElementName { get; set; }

        public ClassRef ClassRef { get; set; }
        public string Amount { get; set; }
        public string TaxAmount { get; set; }
        public OptionForPriceRuleConflict OptionForPriceRuleConflict { get; set; }

        [XmlIgnore]
        public bool OptionForPriceRuleConflictSpecified { get; set; }

        public InventorySiteRef InventorySiteRef { get; set; }
        public InventorySiteLocationRef InventorySiteLocationRef { get; set; }
        public SalesTaxCodeRef SalesTaxCodeRef { get; set; }

        [XmlElement("MarkupRatePercent", typeof(string))]
        [XmlElement("MarkupRate", typeof(string))]
        [XmlElement("PriceLevelRef", typeof(PriceLevelRef))]
        [XmlChoiceIdentifier("Item1ElementName")]
        public object Item1 { get; set; }

        [XmlIgnore]
        public Item1ChoiceType4 Item1ElementName { get; set; }

        public OverrideItemAccountRef OverrideItemAccountRef { get; set; }
        public string Other1 { get; set; }
        public string Other2 { get; set; }

        [XmlElement("DataExt")]
        public DataExt[] DataExt { get; set; }
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [XmlType(AnonymousType = true)]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough]
    public class EstimateLineGroupAdd
    {
        public ItemGroupRef ItemGroupRef { get; set; }
        public string Desc { get; set; }
        public string Quantity { get; set; }
        public string UnitOfMeasure { get; set; }
        public InventorySiteRef InventorySiteRef { get; set; }
        public InventorySiteLocationRef InventorySiteLocationRef { get; set; }

        [XmlElement("DataExt")]
        public DataExt[] DataExt { get; set; }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class InvoiceQueryRqType
    {
        public InvoiceQueryRqType()
        {
            metaData = InvoiceQueryRqTypeMetaData.NoMetaData;
        }

        [XmlElement("TxnDateRangeFilter", typeof(TxnDateRangeFilter))]
        [XmlElement("AccountFilter", typeof(AccountFilter))]
        [XmlElement("CurrencyFilter", typeof(CurrencyFilter))]
        [XmlElement("EntityFilter", typeof(EntityFilter))]
        [XmlElement("RefNumberRangeFilter", typeof(RefNumberRangeFilter))]
        [XmlElement("ModifiedDateRangeFilter", typeof(ModifiedDateRangeFilter))]
        [XmlElement("PaidStatus", typeof(PaidStatus))]
        [XmlElement("RefNumber", typeof(string))]
        [XmlElement("RefNumberCaseSensitive", typeof(string))]
        [XmlElement("RefNumberFilter", typeof(RefNumberFilter))]
        [XmlChoiceIdentifier("ItemsElementName")]
        [XmlElement("MaxReturned", typeof(string), DataType = "integer")]
        [XmlElement("TxnID", typeof(string))]
        public object[] Items { get; set; }

        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType72[] ItemsElementName { get; set; }

        public string IncludeLineItems { get; set; }
        public string IncludeLinkedTxns { get; set; }

        [XmlElement("IncludeRetElement")]
        public string[] IncludeRetElement { get; set; }

        [XmlElement("OwnerID")]
        public string[] OwnerID { get; set; }

        [XmlAttribute]
        public string requestID { get; set; }

        [DefaultValue(InvoiceQueryRqTypeMetaData.NoMetaData)]
        [XmlAttribute]
        public InvoiceQueryRqTypeMetaData metaData { get; set; }

        [XmlAttribute]
        public InvoiceQueryRqTypeIterator iterator { get; set; }

        [XmlIgnore]
        public bool iteratorSpecified { get; set; }

        [XmlAttribute]
        public string iteratorID { get; set; }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DesignerCategory("code")]
    public class InvoiceModRqType
    {
        public InvoiceMod InvoiceMod { get; set; }

        [XmlElement("IncludeRetElement")]
        public string[] IncludeRetElement { get; set; }

        [XmlAttribute]
        public string requestID { get; set; }
    }

    [Serializable]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [XmlType(AnonymousType = true)]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class InvoiceMod
    {
        public string TxnID { get; set; }
        public string EditSequence { get; set; }
        public CustomerRef CustomerRef { get; set; }
        public ClassRef ClassRef { get; set; }
        public ARAccountRef ARAccountRef { get; set; }
        public TemplateRef TemplateRef { get; set; }
        public string TxnDate { get; set; }
        public string RefNumber { get; set; }
        public BillAddress BillAddress { get; set; }
        public ShipAddress ShipAddress { get; set; }
        public string IsPending { get; set; }
        public string PONumber { get; set; }
        public TermsRef TermsRef { get; set; }
        public string DueDate { get; set; }
        public SalesRepRef SalesRepRef { get; set; }
        public string FOB { get; set; }
        public string ShipDate { get; set; }
        public ShipMethodRef ShipMethodRef { get; set; }
        public ItemSalesTaxRef ItemSalesTaxRef { get; set; }
        public string Memo { get; set; }
        public CustomerMsgRef CustomerMsgRef { get; set; }
        public string IsToBePrinted { get; set; }
        public string IsToBeEmailed { get; set; }
        public string IsTaxIncluded { get; set; }
        public CustomerSalesTaxCodeRef CustomerSalesTaxCodeRef { get; set; }
        public string Other { get; set; }
        public string ExchangeRate { get; set; }

        [XmlElement("SetCredit")]
        public SetCredit[] SetCredit { get; set; }

        [XmlElement("InvoiceLineGroupMod", typeof(InvoiceLineGroupMod))]
        [XmlElement("InvoiceLineMod", typeof(InvoiceLineMod))]
        public object[] Items { get; set; }
    }

    [Serializable]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [DesignerCategory("code")]
    public class InvoiceLineGroupMod
    {
        public string TxnLineID { get; set; }
        public ItemGroupRef ItemGroupRef { get; set; }
        public string Quantity { get; set; }
        public string UnitOfMeasure { get; set; }
        public OverrideUOMSetRef OverrideUOMSetRef { get; set; }

        [XmlElement("InvoiceLineMod")]
        public InvoiceLineMod[] InvoiceLineMod { get; set; }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [DesignerCategory("code")]
    public class InvoiceLineMod
    {
        public string TxnLineID { get; set; }
        public ItemRef ItemRef { get; set; }
        public string Desc { get; set; }
        public string Quantity { get; set; }
        public string UnitOfMeasure { get; set; }
        public OverrideUOMSetRef OverrideUOMSetRef { get; set; }

        [XmlChoiceIdentifier("ItemElementName")]
        [XmlElement("PriceLevelRef", typeof(PriceLevelRef))]
        [XmlElement("Rate", typeof(string))]
        [XmlElement("RatePercent", typeof(string))]
        public object Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType19 ItemElementName { get; set; }

        public ClassRef ClassRef { get; set; }
        public string Amount { get; set; }
        public string TaxAmount { get; set; }
        public OptionForPriceRuleConflict OptionForPriceRuleConflict { get; set; }

        [XmlIgnore]
        public bool OptionForPriceRuleConflictSpecified { get; set; }

        public InventorySiteRef InventorySiteRef { get; set; }
        public InventorySiteLocationRef InventorySiteLocationRef { get; set; }

        [XmlElement("LotNumber", typeof(string))]
        [XmlChoiceIdentifier("Item1ElementName")]
        [XmlElement("SerialNumber", typeof(string))]
        public string Item1 { get; set; }

        [XmlIgnore]
        public Item1ChoiceType2 Item1ElementName { get; set; }

        public string ServiceDate { get; set; }
        public SalesTaxCodeRef SalesTaxCodeRef { get; set; }
        public OverrideItemAccountRef OverrideItemAccountRef { get; set; }
        public string Other1 { get; set; }
        public string Other2 { get; set; }
    }

    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough]
    public class InvoiceAddRqType
    {
        public InvoiceAdd InvoiceAdd { get; set; }

        [XmlElement("IncludeRetElement")]
        public string[] IncludeRetElement { get; set; }

        [XmlAttribute]
        public string requestID { get; set; }
    }
}
