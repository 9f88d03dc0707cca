using System.Xml;
using renrono.QuickBooksDataExporter;
using renrono.QuickBooksDataExporter.Lib;
using Xunit;

namespace QuickBooksDataExporter.Tests
{
    public class RequestBuilderTests
    {
        /// <summary>
        /// The message set as QuickBooksIntegration sends it, with the request's own ID put back
        /// in place of {id}.
        /// </summary>
        private static void AssertQbxml(string expected, QBXML request)
        {
            XmlElement msgsRq = (XmlElement)new Serializer().Serialize(request).DocumentElement.FirstChild;
            string id = ((XmlElement)msgsRq.FirstChild).GetAttribute("requestID");
            Assert.Equal(expected.Replace("{id}", id), msgsRq.OuterXml);
        }

        [Fact]
        public void InvoiceQueryStartOpensAnIteratorOfLineItems()
        {
            AssertQbxml("<QBXMLMsgsRq onError=\"continueOnError\"><InvoiceQueryRq requestID=\"{id}\" iterator=\"Start\">"
                + "<MaxReturned>3000</MaxReturned><IncludeLineItems>true</IncludeLineItems>"
                + "<IncludeLinkedTxns>false</IncludeLinkedTxns></InvoiceQueryRq></QBXMLMsgsRq>",
                RequestBuilder.InvoiceQueryStartRq());
        }
    }
}
