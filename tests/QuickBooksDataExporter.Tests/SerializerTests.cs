/*
 * Round-trips the project's qbXML types through Serializer. Serializing wraps the object's own
 * element in a named root. Deserializing rebuilds the typed object from XML text after swapping
 * certain characters for spaces.
 */
using renrono.QuickBooksDataExporter;
using Xunit;

namespace QuickBooksDataExporter.Tests
{
    public class SerializerTests
    {
        [Fact]
        public void SerializeWrapsTheObjectInTheRootElement()
        {
            var add = new InvoiceAddRqType { requestID = "7", InvoiceAdd = new InvoiceAdd { TxnDate = "2024-03-07" } };

            var element = new Serializer().Serialize(add, "InvoiceAddRq");

            Assert.Equal("InvoiceAddRq", element.Name);
            // The inner element is named after the type, InvoiceAddRqType, not after the root name
            // passed in.
            Assert.Equal("7", element["InvoiceAddRqType"].GetAttribute("requestID"));
            Assert.Equal("2024-03-07", element["InvoiceAddRqType"]["InvoiceAdd"]["TxnDate"].InnerText);
        }

        [Fact]
        public void DeserializeGivesTheObjectBackWithAtAndAmpersandTurnedToSpaces()
        {
            // A bare & is not legal in XML text. This input still deserializes, so the
            // substitution happens on the raw string before parsing.
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><InvoiceRet><TxnID>12-34</TxnID>"
                + "<CustomerRef><FullName>Pools@Spa & Sons</FullName></CustomerRef><TxnDate>2024-03-07</TxnDate>"
                + "<InvoiceLineRet><Quantity>2</Quantity></InvoiceLineRet></InvoiceRet>";

            var invoice = (InvoiceRet)new Serializer().Deserialize(xml, "InvoiceRet", typeof(InvoiceRet));

            Assert.Equal("12-34", invoice.TxnID);
            // The @ becomes one space and the & becomes a third space between the two already
            // around it.
            Assert.Equal("Pools Spa   Sons", invoice.CustomerRef.FullName);
            Assert.Equal("2024-03-07", invoice.TxnDate);
            // Line items land in the Items array and need a cast to InvoiceLineRet. Quantity stays
            // a string.
            Assert.Equal("2", ((InvoiceLineRet)invoice.Items[0]).Quantity);
        }
    }
}
