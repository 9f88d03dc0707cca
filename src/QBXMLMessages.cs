/*
 * Maps qbXML message documents onto classes for XmlSerializer. QBXML is the root and holds message
 * sets, whose Items arrays carry one object per request or response, with the element name
 * deciding the type. Requests are built as objects of these classes and written out, and replies
 * are read back into the same QBXML class. Every response type inherits the status attributes of
 * ResponseStatusType. The ItemsChoiceType enums name which element each entry of a choice array
 * becomes.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace renrono.QuickBooksDataExporter
{
    [Serializable]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [XmlType(AnonymousType = true)]
    public class QBXML
    {
        /// <summary>
        /// Because of XmlChoiceIdentifier, Items[i] is written under the element named by
        /// ItemsElementName[i], so the two arrays must match in length and order. On reading, both
        /// arrays are filled from the elements found.
        /// </summary>
        [XmlElement("QBXMLMsgsRq", typeof(QBXMLMsgsRq))]
        [XmlElement("QBXMLMsgsRs", typeof(QBXMLMsgsRs))]
        [XmlElement("QBXMLSubscriptionMsgsRq", typeof(QBXMLSubscriptionMsgsRq))]
        [XmlElement("QBXMLSubscriptionMsgsRs", typeof(QBXMLSubscriptionMsgsRs))]
        [XmlElement("SignonMsgsRq", typeof(SignonMsgsRq))]
        [XmlElement("SignonMsgsRs", typeof(SignonMsgsRs))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }

        /// <summary>
        /// XmlIgnore keeps this array out of the XML; it only drives the choice of element names
        /// for Items.
        /// </summary>
        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType99[] ItemsElementName { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class QBXMLMsgsRq
    {
        /// <summary>
        /// No choice identifier is needed here, because each request type maps to one element name
        /// and the entry's runtime type picks it. An entry of an unlisted type cannot be written.
        /// </summary>
        [XmlElement("CustomerQueryRq", typeof(CustomerQueryRqType))]
        [XmlElement("InvoiceQueryRq", typeof(InvoiceQueryRqType))]
        [XmlElement("EmployeeQueryRq", typeof(EmployeeQueryRqType))]
        [XmlElement("SalesRepQueryRq", typeof(SalesRepQueryRqType))]
        [XmlElement("ReceivePaymentQueryRq", typeof(ReceivePaymentQueryRqType))]
        [XmlElement("ReceivePaymentToDepositQueryRq", typeof(ReceivePaymentToDepositQueryRqType))]
        [XmlElement("AccountQueryRq", typeof(AccountQueryRqType))]
        [XmlElement("ClassQueryRq", typeof(ClassQueryRqType))]
        public object[] Items { get; set; }

        /// <summary>
        /// This enum attribute is always written by member name, so a set left at its default
        /// carries onError="stopOnError".
        /// </summary>
        [XmlAttribute]
        public QBXMLMsgsRqOnError onError { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum QBXMLMsgsRqOnError
    {
        stopOnError,
        continueOnError,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class QBXMLMsgsRs
    {
        /// <summary>
        /// On reading a reply, each listed response element becomes an object of its type, in
        /// document order. Unknown elements, such as the InvoiceRet that the stub puts inside
        /// InvoiceAddRs, are skipped by XmlSerializer by default.
        /// </summary>
        [XmlElement("CustomerQueryRs", typeof(CustomerQueryRsType))]
        [XmlElement("InvoiceQueryRs", typeof(InvoiceQueryRsType))]
        [XmlElement("EmployeeQueryRs", typeof(EmployeeQueryRsType))]
        [XmlElement("SalesRepQueryRs", typeof(SalesRepQueryRsType))]
        [XmlElement("ReceivePaymentQueryRs", typeof(ReceivePaymentQueryRsType))]
        [XmlElement("ReceivePaymentToDepositQueryRs", typeof(ReceivePaymentToDepositQueryRsType))]
        [XmlElement("AccountQueryRs", typeof(AccountQueryRsType))]
        [XmlElement("ClassQueryRs", typeof(ClassQueryRsType))]
        [XmlElement("InvoiceAddRs", typeof(InvoiceAddRsType))]
        public object[] Items { get; set; }

        [XmlAttribute]
        public string newMessageSetID { get; set; }

        [XmlAttribute]
        public string messageSetStatusCode { get; set; }
    }

    [Serializable]
    public class QBXMLSubscriptionMsgsRq
    {
    }

    [Serializable]
    public class QBXMLSubscriptionMsgsRs
    {
        public object[] Items { get; set; }
    }

    [Serializable]
    public class SignonMsgsRq
    {
    }

    [Serializable]
    public class SignonMsgsRs
    {
        public object[] Items { get; set; }
    }

    /// <summary>
    /// The status that QuickBooks gives each request in its reply.
    /// </summary>
    [Serializable]
    public class ResponseStatusType
    {
        /// <summary>
        /// requestID repeats the attribute of the request that this status answers, which matches
        /// each response to its request when one set carries several.
        /// </summary>
        [XmlAttribute]
        public string requestID { get; set; }

        /// <summary>
        /// The stub answers with code 0 and severity Info on success, 1 and Info for an empty query
        /// page, and 3070 or 3250 with Error for refusals.
        /// </summary>
        [XmlAttribute(DataType = "integer")]
        public string statusCode { get; set; }

        [XmlAttribute]
        public string statusSeverity { get; set; }

        [XmlAttribute]
        public string statusMessage { get; set; }
    }

    [Serializable]
    public class InvoiceQueryRsType : ResponseStatusType
    {
        /// <summary>
        /// Each InvoiceRet sits directly inside the response with no wrapper element.
        /// </summary>
        [XmlElement("InvoiceRet")]
        public InvoiceRet[] InvoiceRet { get; set; }

        /// <summary>
        /// The count of records left after this page. For example, with 5 invoices and MaxReturned
        /// 2, the stub's successive pages report 3, then 1, then 0.
        /// </summary>
        [XmlAttribute(DataType = "integer")]
        public string iteratorRemainingCount { get; set; }

        [XmlAttribute]
        public string iteratorID { get; set; }
    }

    [Serializable]
    public class CustomerQueryRsType : ResponseStatusType
    {
        [XmlAttribute(DataType = "integer")]
        public string iteratorRemainingCount { get; set; }

        [XmlAttribute]
        public string iteratorID { get; set; }
    }

    [Serializable]
    public class EmployeeQueryRsType : ResponseStatusType
    {
    }

    [Serializable]
    public class SalesRepQueryRsType : ResponseStatusType
    {
    }

    [Serializable]
    public class ReceivePaymentQueryRsType : ResponseStatusType
    {
        [XmlAttribute(DataType = "integer")]
        public string iteratorRemainingCount { get; set; }

        [XmlAttribute]
        public string iteratorID { get; set; }
    }

    [Serializable]
    public class ReceivePaymentToDepositQueryRsType : ResponseStatusType
    {
    }

    [Serializable]
    public class AccountQueryRsType : ResponseStatusType
    {
    }

    [Serializable]
    public class ClassQueryRsType : ResponseStatusType
    {
    }

    [Serializable]
    public class InvoiceAddRsType : ResponseStatusType
    {
    }

    [Serializable]
    public class CustomerQueryRqType
    {
        /// <summary>
        /// Each entry needs its ItemsChoiceType32 name at the same index, for example Items = {
        /// "100", ActiveStatus.All } with ItemsElementName = { MaxReturned, ActiveStatus }.
        /// </summary>
        [XmlElement("MaxReturned", typeof(string), DataType = "integer")]
        [XmlElement("ActiveStatus", typeof(ActiveStatus))]
        [XmlElement("NameRangeFilter", typeof(NameRangeFilter))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }

        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType32[] ItemsElementName { get; set; }

        [XmlAttribute]
        public string requestID { get; set; }

        [XmlAttribute]
        public CustomerQueryRqTypeIterator iterator { get; set; }

        /// <summary>
        /// Set this to true for the iterator attribute to be written; while it is false,
        /// XmlSerializer leaves the attribute out.
        /// </summary>
        [XmlIgnore]
        public bool iteratorSpecified { get; set; }

        /// <summary>
        /// When iterator is Continue, this must hold the iteratorID returned by the previous reply.
        /// </summary>
        [XmlAttribute]
        public string iteratorID { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class NameRangeFilter
    {
        public string FromName { get; set; }
        public string ToName { get; set; }
    }

    [Serializable]
    public class EmployeeQueryRqType
    {
        [XmlAttribute]
        public string requestID { get; set; }
    }

    [Serializable]
    public class SalesRepQueryRqType
    {
        [XmlAttribute]
        public string requestID { get; set; }
    }

    [Serializable]
    public class ReceivePaymentToDepositQueryRqType
    {
        [XmlAttribute]
        public string requestID { get; set; }
    }

    [Serializable]
    public class ReceivePaymentQueryRqType
    {
        [XmlElement("MaxReturned", typeof(string), DataType = "integer")]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }

        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType77[] ItemsElementName { get; set; }

        /// <summary>
        /// A plain string element; when it is null it is not written.
        /// </summary>
        public string IncludeLineItems { get; set; }

        [XmlAttribute]
        public string requestID { get; set; }

        [XmlAttribute]
        public ReceivePaymentQueryRqTypeIterator iterator { get; set; }

        [XmlIgnore]
        public bool iteratorSpecified { get; set; }

        [XmlAttribute]
        public string iteratorID { get; set; }
    }

    [Serializable]
    public class AccountQueryRqType
    {
        /// <summary>
        /// Each string is written as its own IncludeRetElement element.
        /// </summary>
        [XmlElement("IncludeRetElement")]
        public string[] IncludeRetElement { get; set; }

        [XmlAttribute]
        public string requestID { get; set; }

        /// <summary>
        /// DefaultValue makes XmlSerializer omit the attribute when it equals NoMetaData, so only
        /// the other two values are written.
        /// </summary>
        [DefaultValue(AccountQueryRqTypeMetaData.NoMetaData)]
        [XmlAttribute]
        public AccountQueryRqTypeMetaData metaData { get; set; }
    }

    [Serializable]
    public class ClassQueryRqType
    {
        [XmlElement("IncludeRetElement")]
        public string[] IncludeRetElement { get; set; }

        [XmlAttribute]
        public string requestID { get; set; }

        [DefaultValue(ClassQueryRqTypeMetaData.NoMetaData)]
        [XmlAttribute]
        public ClassQueryRqTypeMetaData metaData { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum ActiveStatus
    {
        ActiveOnly,
        InactiveOnly,
        All,
    }

    /// <summary>
    /// IncludeInSchema = false keeps these choice enums out of a generated schema. Their member
    /// names must equal the element names in the XmlElement attributes that they choose between.
    /// </summary>
    [Serializable]
    [XmlType(IncludeInSchema = false)]
    public enum ItemsChoiceType32
    {
        MaxReturned,
        ActiveStatus,
        NameRangeFilter,
    }

    [Serializable]
    [XmlType(IncludeInSchema = false)]
    public enum ItemsChoiceType77
    {
        MaxReturned,
    }

    [Serializable]
    [XmlType(IncludeInSchema = false)]
    public enum ItemsChoiceType72
    {
        AccountFilter,
        CurrencyFilter,
        EntityFilter,
        MaxReturned,
        ModifiedDateRangeFilter,
        PaidStatus,
        RefNumber,
        RefNumberCaseSensitive,
        RefNumberFilter,
        RefNumberRangeFilter,
        TxnDateRangeFilter,
        TxnID,
    }

    [Serializable]
    [XmlType(IncludeInSchema = false)]
    public enum ItemsChoiceType2
    {
        DateMacro,
        FromTxnDate,
        ToTxnDate,
    }

    /// <summary>
    /// The stub starts a new page run for any iterator value except Continue, which resumes where
    /// the given iteratorID stopped.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum CustomerQueryRqTypeIterator
    {
        Start,
        Continue,
        Stop,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum InvoiceQueryRqTypeIterator
    {
        Start,
        Continue,
        Stop,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum ReceivePaymentQueryRqTypeIterator
    {
        Start,
        Continue,
        Stop,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum InvoiceQueryRqTypeMetaData
    {
        NoMetaData,
        MetaDataOnly,
        MetaDataAndResponseData,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AccountQueryRqTypeMetaData
    {
        NoMetaData,
        MetaDataOnly,
        MetaDataAndResponseData,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum ClassQueryRqTypeMetaData
    {
        NoMetaData,
        MetaDataOnly,
        MetaDataAndResponseData,
    }

    [Serializable]
    public enum DateMacro
    {
        All,
        Today,
        ThisWeek,
        ThisWeekToDate,
        ThisMonth,
        ThisMonthToDate,
        ThisCalendarQuarter,
        ThisCalendarQuarterToDate,
        ThisFiscalQuarter,
        ThisFiscalQuarterToDate,
        ThisCalendarYear,
        ThisCalendarYearToDate,
        ThisFiscalYear,
        ThisFiscalYearToDate,
        Yesterday,
        LastWeek,
        LastWeekToDate,
        LastMonth,
        LastMonthToDate,
        LastCalendarQuarter,
        LastCalendarQuarterToDate,
        LastFiscalQuarter,
        LastFiscalQuarterToDate,
        LastCalendarYear,
        LastCalendarYearToDate,
        LastFiscalYear,
        LastFiscalYearToDate,
        NextWeek,
        NextFourWeeks,
        NextMonth,
        NextCalendarQuarter,
        NextCalendarYear,
        NextFiscalQuarter,
        NextFiscalYear,
    }
}
