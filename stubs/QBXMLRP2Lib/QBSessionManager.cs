// Stand-in for QuickBooks Desktop and its SDK (QBXMLRP2Lib), which cannot run here. The company
// file is plain XML holding the invoices added to it; InvoiceAddRq and InvoiceQueryRq are answered
// from it (an address line over 41 characters is refused), and every other request gets an error
// status.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace QBXMLRP2Lib
{
    public class QBSessionManager
    {
        private string companyFile;
        // Position of the next invoice for each open iterator.
        private readonly Dictionary<string, int> iterators = new Dictionary<string, int>();

        /// <summary>
        /// This does nothing here, whereas the SDK's call connects to QuickBooks and can fail.
        /// </summary>
        public void OpenConnection(string appID, string appName)
        {
        }

        public void BeginSession(string qbFile, ENOpenMode openMode)
        {
            // A missing file throws FileNotFoundException here, whereas the SDK reports a failed
            // BeginSession as a COMException.
            if (!File.Exists(qbFile))
                throw new FileNotFoundException("Could not start QuickBooks: the company file " + qbFile + " does not exist.", qbFile);
            companyFile = qbFile;
        }

        public void EndSession()
        {
            companyFile = null;
        }

        public void CloseConnection()
        {
        }

        /// <summary>
        /// Country and version are ignored here, whereas the SDK builds its requests for the qbXML
        /// version given.
        /// </summary>
        public IMsgSetRequest CreateMsgSetRequest(string country, short qbXMLMajorVersion, short qbXMLMinorVersion)
        {
            return new MsgSetRequest();
        }

        public IMsgSetResponse DoRequests(IMsgSetRequest request)
        {
            return new MsgSetResponse(DoRequestsFromXMLString(request.ToXMLString()));
        }

        public string DoRequestsFromXMLString(string request)
        {
            XDocument company = XDocument.Load(companyFile);
            var replies = new XElement("QBXMLMsgsRs");
            foreach (XElement rq in XDocument.Parse(request).Root.Element("QBXMLMsgsRq").Elements())
            {
                string name = rq.Name.LocalName;
                XElement rs = new XElement(name.Substring(0, name.Length - 2) + "Rs");
                if (rq.Attribute("requestID") != null)
                    rs.SetAttributeValue("requestID", rq.Attribute("requestID").Value);
                if (name == "InvoiceAddRq")
                    AddInvoice(rq.Element("InvoiceAdd"), company, rs);
                else if (name == "InvoiceQueryRq")
                    QueryInvoices(rq, company, rs);
                else
                    SetStatus(rs, 3250, "Error", "The QuickBooks stand-in does not hold " + name + ".");
                replies.Add(rs);
            }
            company.Save(companyFile);
            return new XElement("QBXML", replies).ToString();
        }

        private void AddInvoice(XElement invoiceAdd, XDocument company, XElement rs)
        {
            // QuickBooks holds at most 41 characters in each address line.
            XElement tooLong = invoiceAdd.Element("BillAddress")?.Elements().FirstOrDefault(e => e.Value.Length > 41);
            if (tooLong != null)
            {
                SetStatus(rs, 3070, "Error", "The string \"" + tooLong.Value + "\" in the field \"" + tooLong.Name + "\" is too long.");
                return;
            }
            var ret = new XElement(invoiceAdd);
            ret.Name = "InvoiceRet";
            foreach (XElement line in ret.Descendants("InvoiceLineAdd"))
                line.Name = "InvoiceLineRet";
            foreach (XElement group in ret.Descendants("InvoiceLineGroupAdd"))
                group.Name = "InvoiceLineGroupRet";
            ret.AddFirst(new XElement("TxnID", (company.Root.Elements("InvoiceRet").Count() + 1) + "-" + DateTime.UtcNow.Ticks));
            company.Root.Add(ret);
            SetStatus(rs, 0, "Info", "Status OK");
            rs.Add(new XElement(ret));
        }

        private void QueryInvoices(XElement rq, XDocument company, XElement rs)
        {
            List<XElement> invoices = company.Root.Elements("InvoiceRet").ToList();
            string iterator = (string)rq.Attribute("iterator");
            string iteratorID = iterator == "Continue" ? (string)rq.Attribute("iteratorID") : Guid.NewGuid().ToString();
            int start = iterator == "Continue" ? iterators[iteratorID] : 0;
            int max = (int?)rq.Element("MaxReturned") ?? invoices.Count;
            List<XElement> page = invoices.Skip(start).Take(max).ToList();
            if (page.Count == 0)
                SetStatus(rs, 1, "Info", "A query request did not find a matching object in QuickBooks");
            else
                SetStatus(rs, 0, "Info", "Status OK");
            if (iterator != null)
            {
                iterators[iteratorID] = start + page.Count;
                rs.SetAttributeValue("iteratorRemainingCount", invoices.Count - start - page.Count);
                rs.SetAttributeValue("iteratorID", iteratorID);
            }
            rs.Add(page);
        }

        private static void SetStatus(XElement rs, int code, string severity, string message)
        {
            rs.SetAttributeValue("statusCode", code);
            rs.SetAttributeValue("statusSeverity", severity);
            rs.SetAttributeValue("statusMessage", message);
        }
    }
}
