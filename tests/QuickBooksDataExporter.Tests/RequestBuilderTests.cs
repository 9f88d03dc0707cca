/*
 * Pins the qbXML each RequestBuilder method produces by serializing the built request and
 * comparing the message-set element as text. Request IDs come from RequestBuilder's shared
 * counter, so expected strings carry an {id} placeholder that AssertQbxml fills with the ID the
 * request actually got. One test also checks how that counter moves. OuterXml is compared, so
 * attribute order, element order and self-closing forms all have to match exactly.
 */
using System;
using System.Collections.Generic;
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
            // DocumentElement is the QBXML root and its first child is the QBXMLMsgsRq message
            // set. The request itself is that set's first child, which is where requestID is read.
            XmlElement msgsRq = (XmlElement)new Serializer().Serialize(request).DocumentElement.FirstChild;
            string id = ((XmlElement)msgsRq.FirstChild).GetAttribute("requestID");
            Assert.Equal(expected.Replace("{id}", id), msgsRq.OuterXml);
        }

        [Fact]
        public void InvoiceQueryStartOpensAnIteratorOfLineItems()
        {
            // A Start query carries no iteratorID. The Continue variants below add the iteratorID
            // passed to the builder, placed after the iterator attribute.
            AssertQbxml("<QBXMLMsgsRq onError=\"continueOnError\"><InvoiceQueryRq requestID=\"{id}\" iterator=\"Start\">"
                + "<MaxReturned>3000</MaxReturned><IncludeLineItems>true</IncludeLineItems>"
                + "<IncludeLinkedTxns>false</IncludeLinkedTxns></InvoiceQueryRq></QBXMLMsgsRq>",
                RequestBuilder.InvoiceQueryStartRq());
        }

        /// <summary>
        /// Packs a builder and its expected XML into the object[] row shape MemberData needs. The
        /// builder stays a delegate, so the request and its ID are made only when the test body
        /// runs.
        /// </summary>
        private static object[] Case(Func<QBXML> build, string expected)
        {
            return new object[] { build, expected };
        }

        /// <summary>
        /// Customer start and continue queries use stopOnError and ActiveStatus All, while the rest
        /// use continueOnError. The iterator queries all ask for 3000 per page. Requests with no
        /// options serialize as an empty self-closing element. AllAccounts and AllInvoiceClasses
        /// ask for metadata plus response data and limit the reply to the listed IncludeRetElement
        /// fields, in that order.
        /// </summary>
        public static IEnumerable<object[]> Builders()
        {
            return new[]
            {
                Case(() => RequestBuilder.InvoiceQueryContinueRq("it-1"),
                    "<QBXMLMsgsRq onError=\"continueOnError\">"
                    + "<InvoiceQueryRq requestID=\"{id}\" iterator=\"Continue\" iteratorID=\"it-1\">"
                    + "<MaxReturned>3000</MaxReturned><IncludeLineItems>true</IncludeLineItems>"
                    + "<IncludeLinkedTxns>false</IncludeLinkedTxns></InvoiceQueryRq></QBXMLMsgsRq>"),
                Case(() => RequestBuilder.CustomerQueryRq_ByNameRange("A", "M", ActiveStatus.ActiveOnly),
                    "<QBXMLMsgsRq onError=\"continueOnError\"><CustomerQueryRq requestID=\"{id}\">"
                    + "<ActiveStatus>ActiveOnly</ActiveStatus><NameRangeFilter><FromName>A</FromName>"
                    + "<ToName>M</ToName></NameRangeFilter></CustomerQueryRq></QBXMLMsgsRq>"),
                Case(() => RequestBuilder.CustomerQueryStartRq(),
                    "<QBXMLMsgsRq onError=\"stopOnError\">"
                    + "<CustomerQueryRq requestID=\"{id}\" iterator=\"Start\">"
                    + "<MaxReturned>3000</MaxReturned><ActiveStatus>All</ActiveStatus></CustomerQueryRq>"
                    + "</QBXMLMsgsRq>"),
                Case(() => RequestBuilder.CustomerQueryContinueRq("it-2"),
                    "<QBXMLMsgsRq onError=\"stopOnError\">"
                    + "<CustomerQueryRq requestID=\"{id}\" iterator=\"Continue\" iteratorID=\"it-2\">"
                    + "<MaxReturned>3000</MaxReturned><ActiveStatus>All</ActiveStatus></CustomerQueryRq>"
                    + "</QBXMLMsgsRq>"),
                Case(() => RequestBuilder.EmployeeQueryRq(),
                    "<QBXMLMsgsRq onError=\"continueOnError\"><EmployeeQueryRq requestID=\"{id}\" />"
                    + "</QBXMLMsgsRq>"),
                Case(() => RequestBuilder.SalesRepQueryRq(),
                    "<QBXMLMsgsRq onError=\"continueOnError\"><SalesRepQueryRq requestID=\"{id}\" />"
                    + "</QBXMLMsgsRq>"),
                Case(() => RequestBuilder.ReceivePaymentQueryStartRq(),
                    "<QBXMLMsgsRq onError=\"continueOnError\">"
                    + "<ReceivePaymentQueryRq requestID=\"{id}\" iterator=\"Start\">"
                    + "<MaxReturned>3000</MaxReturned><IncludeLineItems>true</IncludeLineItems>"
                    + "</ReceivePaymentQueryRq></QBXMLMsgsRq>"),
                Case(() => RequestBuilder.ReceivePaymentQueryContinueRq("it-3"),
                    "<QBXMLMsgsRq onError=\"continueOnError\">"
                    + "<ReceivePaymentQueryRq requestID=\"{id}\" iterator=\"Continue\" iteratorID=\"it-3\">"
                    + "<MaxReturned>3000</MaxReturned><IncludeLineItems>true</IncludeLineItems>"
                    + "</ReceivePaymentQueryRq></QBXMLMsgsRq>"),
                Case(() => RequestBuilder.ReceivedPaymentToDepositQueryRq(),
                    "<QBXMLMsgsRq onError=\"continueOnError\">"
                    + "<ReceivePaymentToDepositQueryRq requestID=\"{id}\" /></QBXMLMsgsRq>"),
                Case(() => RequestBuilder.AllAccounts(),
                    "<QBXMLMsgsRq onError=\"continueOnError\">"
                    + "<AccountQueryRq requestID=\"{id}\" metaData=\"MetaDataAndResponseData\">"
                    + "<IncludeRetElement>FullName</IncludeRetElement>"
                    + "<IncludeRetElement>AccountType</IncludeRetElement>"
                    + "<IncludeRetElement>ActiveStatus</IncludeRetElement>"
                    + "<IncludeRetElement>IsActive</IncludeRetElement>"
                    + "<IncludeRetElement>IsTaxAccount</IncludeRetElement>"
                    + "<IncludeRetElement>TotalBalance</IncludeRetElement></AccountQueryRq></QBXMLMsgsRq>"),
                Case(() => RequestBuilder.AllInvoiceClasses(),
                    "<QBXMLMsgsRq onError=\"continueOnError\">"
                    + "<ClassQueryRq requestID=\"{id}\" metaData=\"MetaDataAndResponseData\">"
                    + "<IncludeRetElement>FullName</IncludeRetElement>"
                    + "<IncludeRetElement>ListID</IncludeRetElement></ClassQueryRq></QBXMLMsgsRq>")
            };
        }

        [Theory]
        [MemberData(nameof(Builders))]
        public void EachBuilderGivesTheQbxmlItPromises(Func<QBXML> build, string expected)
        {
            // Each row is built here, inside the test, so the {id} it is compared against is the
            // one its own request just received.
            AssertQbxml(expected, build());
        }

        [Fact]
        public void RequestIDsRiseByOnePerRequest()
        {
            // The assertions fix the sequence around one build. If first reads 41, the request
            // carries the string "41"+1, that is "42", as its requestID, and reading RequestID
            // afterwards gives 43.
            int first = RequestBuilder.RequestID;
            QBXML request = RequestBuilder.EmployeeQueryRq();

            // Items[0] of the QBXML is the message set, and its Items[0] is the employee query
            // whose requestID is a string.
            Assert.Equal((first + 1).ToString(), ((EmployeeQueryRqType)((QBXMLMsgsRq)request.Items[0]).Items[0]).requestID);
            Assert.Equal(first + 2, RequestBuilder.RequestID);
        }

        [Fact]
        public void GetDateStringPadsMonthAndDayAndGivesNothingForNoDate()
        {
            // Month 8 and day 2 come out zero-padded in year-month-day order. A null date gives
            // the empty string rather than throwing.
            Assert.Equal("2017-08-02", RequestBuilder.getDateString(new DateTime(2017, 8, 2)));
            Assert.Equal("", RequestBuilder.getDateString(null));
        }
    }
}
