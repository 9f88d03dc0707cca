/*
 * Maps qbXML invoices onto classes for XmlSerializer. InvoiceAdd and its line types describe an
 * invoice to send, and InvoiceRet and its line types describe one that comes back; both share the
 * reference and address classes. Properties are written as child elements in declaration order, so
 * reordering properties reorders the XML, and a null property or array is left out.
 */
using System;
using System.Xml.Serialization;

namespace renrono.QuickBooksDataExporter
{
    /// <summary>
    /// XmlRoot lets an InvoiceAdd be serialized on its own, as root element InvoiceAdd with no
    /// namespace, which the stub's AppendInvoiceAddRq does.
    /// </summary>
    [Serializable]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [XmlType(AnonymousType = true)]
    public class InvoiceAdd
    {
        public CustomerRef CustomerRef { get; set; }
        /// <summary>
        /// Dates, quantities, rates and flags are strings, so they are written exactly as the
        /// caller formats them, for example a TxnDate of 2024-03-07.
        /// </summary>
        public string TxnDate { get; set; }
        public BillAddress BillAddress { get; set; }
        public string IsToBePrinted { get; set; }
        public string IsToBeEmailed { get; set; }
        public string ExternalGUID { get; set; }
        public PaymentMethodRef PaymentMethodRef { get; set; }

        /// <summary>
        /// Each line is written as a repeated element with no wrapper, and every InvoiceLineAdd is
        /// written before every InvoiceLineGroupAdd.
        /// </summary>
        [XmlElement("InvoiceLineAdd")]
        public InvoiceLineAdd[] InvoiceLineAdd { get; set; }

        [XmlElement("InvoiceLineGroupAdd")]
        public InvoiceLineGroupAdd[] InvoiceLineGroupAdd { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class InvoiceLineAdd
    {
        public ItemRef ItemRef { get; set; }
        public string Quantity { get; set; }
        public string Rate { get; set; }
        public SalesTaxCodeRef SalesTaxCodeRef { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class InvoiceLineGroupAdd
    {
        public ItemGroupRef ItemGroupRef { get; set; }

        /// <summary>
        /// The property is named InvoiceLineAddSubs, but its elements are written and read as
        /// InvoiceLineAdd inside the group element.
        /// </summary>
        [XmlElement("InvoiceLineAdd")]
        public InvoiceLineAdd[] InvoiceLineAddSubs { get; set; }
    }

    [Serializable]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [XmlType(AnonymousType = true)]
    public class InvoiceRet
    {
        /// <summary>
        /// TxnID comes first, which is where the stub QBSessionManager puts it when it turns a
        /// stored InvoiceAdd into an InvoiceRet.
        /// </summary>
        public string TxnID { get; set; }
        public CustomerRef CustomerRef { get; set; }
        public string TxnDate { get; set; }
        public BillAddress BillAddress { get; set; }
        public string IsToBePrinted { get; set; }
        public string IsToBeEmailed { get; set; }
        public string ExternalGUID { get; set; }
        public PaymentMethodRef PaymentMethodRef { get; set; }

        /// <summary>
        /// Lines and groups arrive mixed, in document order, and each entry is typed by its element
        /// name, so callers pick them apart with OfType or casts.
        /// </summary>
        [XmlElement("InvoiceLineRet", typeof(InvoiceLineRet))]
        [XmlElement("InvoiceLineGroupRet", typeof(InvoiceLineGroupRet))]
        public object[] Items { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class InvoiceLineRet
    {
        public ItemRef ItemRef { get; set; }
        public string Quantity { get; set; }
        public string Rate { get; set; }
        public SalesTaxCodeRef SalesTaxCodeRef { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class InvoiceLineGroupRet
    {
        public ItemGroupRef ItemGroupRef { get; set; }

        [XmlElement("InvoiceLineRet")]
        public InvoiceLineRet[] InvoiceLineRet { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CustomerRef
    {
        public string ListID { get; set; }
        public string FullName { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ItemRef
    {
        public string FullName { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ItemGroupRef
    {
        public string FullName { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SalesTaxCodeRef
    {
        public string FullName { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PaymentMethodRef
    {
        public string FullName { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BillAddress
    {
        public string Addr1 { get; set; }
        public string Addr2 { get; set; }
        public string Addr3 { get; set; }
        public string Addr4 { get; set; }
        public string Addr5 { get; set; }
    }
}
