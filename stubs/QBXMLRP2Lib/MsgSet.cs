// Stand-in for QuickBooks Desktop and its SDK (QBXMLRP2Lib), which cannot run here: the message
// set types that the exporter calls, building the qbXML text that QBSessionManager answers.
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace QBXMLRP2Lib
{
    public enum ENOpenMode
    {
        omDontCare,
    }

    public interface IMsgSetRequest
    {
        InvoiceQueryRq AppendInvoiceQueryRq();
        /// <summary>
        /// The SDK's AppendInvoiceAddRq takes no argument and returns an IInvoiceAdd to fill in.
        /// This stub instead takes a finished object and serializes it at once, so later changes to
        /// that object are not sent, unlike with AppendInvoiceQueryRq.
        /// </summary>
        void AppendInvoiceAddRq(object invoiceAdd);
        void ClearRequests();
        string ToXMLString();
    }

    public interface IMsgSetResponse
    {
        string ToXMLString();
    }

    public class IntValue
    {
        public int? Value { get; private set; }

        public void SetValue(int value)
        {
            Value = value;
        }
    }

    public class InvoiceQueryRq
    {
        public IntValue MaxReturned { get; } = new IntValue();
        public List<string> OwnerIDList { get; } = new List<string>();

        internal XElement ToXElement()
        {
            var rq = new XElement("InvoiceQueryRq");
            if (MaxReturned.Value.HasValue)
                rq.Add(new XElement("MaxReturned", MaxReturned.Value));
            foreach (string owner in OwnerIDList)
                rq.Add(new XElement("OwnerID", owner));
            return rq;
        }
    }

    internal class MsgSetRequest : IMsgSetRequest
    {
        // Requests are turned into qbXML when the set is sent, so values set after appending count.
        private readonly List<Func<XElement>> requests = new List<Func<XElement>>();

        public InvoiceQueryRq AppendInvoiceQueryRq()
        {
            var rq = new InvoiceQueryRq();
            requests.Add(rq.ToXElement);
            return rq;
        }

        /// <summary>invoiceAdd is the caller's InvoiceAdd object, written with XmlSerializer.</summary>
        public void AppendInvoiceAddRq(object invoiceAdd)
        {
            var doc = new XDocument();
            using (XmlWriter writer = doc.CreateWriter())
                new XmlSerializer(invoiceAdd.GetType()).Serialize(writer, invoiceAdd, new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty }));
            XElement add = doc.Root;
            requests.Add(() => new XElement("InvoiceAddRq", add));
        }

        public void ClearRequests()
        {
            requests.Clear();
        }

        public string ToXMLString()
        {
            var msgs = new XElement("QBXMLMsgsRq", new XAttribute("onError", "stopOnError"));
            for (int i = 0; i < requests.Count; i++)
            {
                XElement rq = requests[i]();
                rq.SetAttributeValue("requestID", i);
                msgs.Add(rq);
            }
            return new XElement("QBXML", msgs).ToString();
        }
    }

    internal class MsgSetResponse : IMsgSetResponse
    {
        private readonly string xml;

        internal MsgSetResponse(string xml)
        {
            this.xml = xml;
        }

        public string ToXMLString()
        {
            return xml;
        }
    }
}
