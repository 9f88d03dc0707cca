/*
 * Checks how RequestResponse classifies a parsed qbXML reply paired with the request that produced
 * it. Replies are hand-written XML deserialized with XmlSerializer. The tests fix the overall
 * status from how many results report Status OK, and the format and order of the messages. They
 * also cover a null reply and the exception for an unexpected top-level element.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using renrono.QuickBooksDataExporter;
using renrono.QuickBooksDataExporter.Lib;
using Xunit;

namespace QuickBooksDataExporter.Tests
{
    public class RequestResponseTests
    {
        private static RequestResponse Response(string replyXml)
        {
            var reply = (QBXML)new XmlSerializer(typeof(QBXML)).Deserialize(new StringReader(replyXml));
            return new RequestResponse(RequestBuilder.InvoiceQueryStartRq(), reply);
        }

        private static string Result(string severity, string message, string element = "InvoiceQueryRs")
        {
            // statusCode is 0 only for Status OK and 1 otherwise, so code and message agree in
            // every reply built here.
            return "<" + element + " requestID=\"1\" statusCode=\"" + (message == "Status OK" ? 0 : 1)
                + "\" statusSeverity=\"" + severity + "\" statusMessage=\"" + message + "\" />";
        }

        /// <summary>
        /// Both results OK gives Success with no messages. Only the second OK gives Mixed, with
        /// just the first result's message. Neither OK gives Failure with both messages in reply
        /// order. Each message is prefixed by its severity.
        /// </summary>
        [Theory]
        [InlineData("Status OK", "Status OK", StatusOK.Success, "")]
        [InlineData("No match", "Status OK", StatusOK.Mixed, "Warn: No match")]
        [InlineData("No match", "Bad request", StatusOK.Failure, "Warn: No match|Error: Bad request")]
        public void StatusFollowsHowManyResultsSayStatusOK(string first, string second, StatusOK status, string messages)
        {
            RequestResponse response = Response("<QBXML><QBXMLMsgsRs messageSetStatusCode=\"0\">"
                + Result("Warn", first) + Result("Error", second, "CustomerQueryRs") + "</QBXMLMsgsRs></QBXML>");

            Assert.Equal(status, response.Status);
            Assert.Equal(2, response.Results.Count);
            Assert.Equal(messages, string.Join("|", response.Messages));
        }

        [Fact]
        public void ANullReplyIsAFailure()
        {
            var response = new RequestResponse(RequestBuilder.InvoiceQueryStartRq(), null);

            Assert.Equal(StatusOK.Failure, response.Status);
            Assert.Empty(response.Results);
        }

        [Fact]
        public void EachTopLevelElementIsReadUnderItsOwnName()
        {
            // SignonMsgsRs contributes no results, so the single Error result from the message set
            // alone decides Failure.
            RequestResponse response = Response("<QBXML><SignonMsgsRs /><QBXMLMsgsRs>" + Result("Error", "Bad request") + "</QBXMLMsgsRs></QBXML>");

            Assert.Equal(StatusOK.Failure, response.Status);
            Assert.Equal(new[] { "Error: Bad request" }, response.Messages);
        }

        [Fact]
        public void AnUnknownTopLevelElementThrows()
        {
            // QBXMLMsgsRq is a request element, not a reply type, so finding it at the top of a
            // reply is rejected with this exact message.
            var error = Assert.Throws<ApplicationException>(() => Response("<QBXML><QBXMLMsgsRq /></QBXML>"));

            Assert.Equal("RequestResponse - Reply Type Not Found", error.Message);
        }
    }
}
