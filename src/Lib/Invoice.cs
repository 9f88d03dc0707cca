/*
 * Loads every invoice, with line items, by paging through a QBXML iterator. The first request
 * starts the iterator, and each later one continues it with the ID from the previous reply. The
 * loop stops when a reply reports nothing remaining, and records gather in one dictionary keyed by
 * transaction ID.
 */
using System.Collections.Generic;

namespace renrono.QuickBooksDataExporter.Lib
{
    /// <summary>
    /// Defines a QB Invoice.
    /// </summary>
    /// <see cref="QuickBooksObjectWithItemsBase"/>
    public class Invoice : QuickBooksObjectWithItemsBase
    {
        public Invoice(QuickBooksIntegration openBook, Logger logger)
            : base(openBook, typeof(InvoiceRet), typeof(InvoiceLineRet), "Items", logger)
        {
            HasItems = true;
        }

        /// <summary>
        /// Iterate through the QB data, saving off the records in a Dictionary.
        /// </summary>
        public override Dictionary<string, object> RetrieveExistingQbItems()
        {
            var records = new Dictionary<string, object>();
            var iteratorId = string.Empty;
            var firstPass = true;
            // Starting at 1 forces one pass; after that it holds the reply's count. If each page
            // returns up to 3000, then 7500 invoices come back as 3000, 3000 and 1500, leaving
            // 4500, 1500 and 0.
            var remaining = 1;

            while (remaining > 0)
            {
                QBXML request;
                if (firstPass)
                {
                    request = RequestBuilder.InvoiceQueryStartRq();
                    firstPass = false;
                    LogApp.Log(string.Format("Invoice first pass of up to {0}", RequestBuilder.IteratorMax));
                }
                else
                {
                    request = RequestBuilder.InvoiceQueryContinueRq(iteratorId);
                    LogApp.Log(string.Format("Invoice remaining {0}",remaining));
                }
                RequestResponse response = OpenBook.ProcessRequest(request);
                // Only the first message set and its first response are read, so the request must
                // hold a single query.
                QBXMLMsgsRs qbxmlMsgsRs = (QBXMLMsgsRs)response.RequestReply.Items[0];

                InvoiceQueryRsType invoiceQ = (InvoiceQueryRsType)qbxmlMsgsRs.Items[0];
                ExtractRecords(invoiceQ, records);
                remaining = int.Parse(invoiceQ.iteratorRemainingCount);
                iteratorId = invoiceQ.iteratorID;
            }
            return records;
        }

        /// <summary>
        /// Iterates through the QB data set and saves it in a Dictionary.
        /// </summary>
        private static void ExtractRecords(InvoiceQueryRsType invoiceQ, Dictionary<string, object> records)
        {
            foreach (InvoiceRet rec in invoiceQ.InvoiceRet)
            {
                // A transaction ID already present is skipped, keeping the first copy.
                if (!records.ContainsKey(rec.TxnID))
                    records.Add(rec.TxnID, rec);
            }
        }
    }
}
