/*
 * Checks that invoice retrieval follows the iterator past its first page. It builds a company XML
 * file holding two more invoices than one page returns and points FileLocations.QBCompanyFile at
 * it. It then captures console output to check the progress lines written while paging.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using renrono.QuickBooksDataExporter;
using renrono.QuickBooksDataExporter.Lib;
using Xunit;

namespace QuickBooksDataExporter.Tests
{
    public class InvoiceTests : IDisposable
    {
        private readonly string companyFile = Path.Combine(Path.GetTempPath(), "qbexport-" + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose()
        {
            File.Delete(companyFile);
        }

        [Fact]
        public void RetrieveExistingQbItemsReadsEveryPageKeyedByTxnID()
        {
            // IteratorMax is a string, hence the parse. With 3000 the file holds 3002 invoices, so
            // a second pass must fetch the last two.
            int count = int.Parse(RequestBuilder.IteratorMax) + 2;
            File.WriteAllText(companyFile, "<CompanyFile>" + string.Concat(Enumerable.Range(1, count).Select(n =>
                "<InvoiceRet><TxnID>T-" + n + "</TxnID><CustomerRef><FullName>Customer " + n + "</FullName></CustomerRef></InvoiceRet>")) + "</CompanyFile>");
            FileLocations.QBCompanyFile = companyFile;
            TextWriter stdout = Console.Out;
            var log = new StringWriter();
            Dictionary<string, object> invoices;
            try
            {
                // Output is redirected only around the call. The finally block restores it, so a
                // throw does not leave later console output going into the StringWriter.
                Console.SetOut(log);
                invoices = new Invoice(new QuickBooksIntegration(), new Logger()).RetrieveExistingQbItems();
            }
            finally
            {
                Console.SetOut(stdout);
            }

            Assert.Equal(count, invoices.Count);
            // The last invoice, T-3002, can only be present if the continue pass ran. Its customer
            // name shows the record was read with its nested CustomerRef.
            Assert.Equal("Customer " + count, ((InvoiceRet)invoices["T-" + count]).CustomerRef.FullName);
            // RemoveEmptyEntries drops the empty piece after the trailing newline, leaving exactly
            // the two progress lines.
            Assert.Equal(new[] { "Invoice first pass of up to 3000", "Invoice remaining 2" },
                log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
