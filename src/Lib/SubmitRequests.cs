/*
 * Turns a QBXML reply into a summary. RequestResponse walks the reply's top-level items and makes
 * a ResultType from each response inside them. It then counts successes and failures and sets an
 * overall status plus failure messages. ResultType gets its fields by serializing a response
 * object back to XML and reading the status attributes on its root.
 */
using System;
using System.Text;
using System.Xml;
using System.Collections.Generic;

namespace renrono.QuickBooksDataExporter.Lib
{
    public class RequestResponse
    {
        public QBXML RequestReply;
        public QBXML OriginalRequest;
        public StatusOK Status;
        public List<ResultType> Results;
        public Int32 MessageSetStatusCode;
        public List<string> Messages;
            
        public RequestResponse(QBXML Request, QBXML Reply)
        {
            Messages = new List<string>();
            OriginalRequest = Request;
            RequestReply = Reply;
            Results = new List<ResultType>();

            // XMLindex pairs each item with its entry in ItemsElementName, whose name picks the
            // cast.
            int XMLindex = 0;
            if (Reply != null)
            {
                foreach (var item in Reply.Items)
                {
                    var s = Reply.ItemsElementName[XMLindex].ToString();
                    switch (s)
                    {
                        case "QBXMLMsgsRs":
                            QBXMLMsgsRs qbxmlResult = (QBXMLMsgsRs)item;
                            int messageSetID = Convert.ToInt32(qbxmlResult.newMessageSetID);
                            string status = qbxmlResult.messageSetStatusCode;
                            // An empty status leaves MessageSetStatusCode at 0.
                            if (status != string.Empty)
                                MessageSetStatusCode = Convert.ToInt32(status);
                            // Each case replaces Results, so when there are several top-level
                            // items only the last one's results remain.
                            Results = this.ResultsFromQB(qbxmlResult.Items);
                            break;

                        case "QBXMLSubscriptionMsgsRs":
                            QBXMLSubscriptionMsgsRs subscriptionResult = (QBXMLSubscriptionMsgsRs)item;
                            Results = ResultsFromQB(subscriptionResult.Items);
                            break;

                        case "SignonMsgsRs":
                            SignonMsgsRs signonMsgsRs = (SignonMsgsRs)item;
                            Results = this.ResultsFromQB(signonMsgsRs.Items);
                            break;

                        // Any other element name throws ApplicationException and aborts
                        // construction.
                        default:
                            throw new ApplicationException("RequestResponse - Reply Type Not Found");
                    }
                    XMLindex++;
                }
            }

            // Only failures add a message, in the form severity: message.
            int Success = 0;
            int Failed = 0;
            foreach (ResultType r in Results)
            {
                if (r.Success)
                    Success++;
                else
                {
                    Failed++;
                    Messages.Add(r.statusSeverity + ": " + r.statusMessage);
                }
            }

            // A null reply is a failure, and no failures (including no results at all) is success.
            // All failing is failure, and anything else is Mixed: 3 results with 1 failing give
            // Mixed and one message.
            if (Reply == null)
                Status = StatusOK.Failure;
            else if (Failed == 0)
                Status = StatusOK.Success;
            else if (Success == 0)
                Status = StatusOK.Failure;
            else
                Status = StatusOK.Mixed;
        }

        /// <summary>
        /// Also assigns the Results field and returns that same list; a null array gives an empty
        /// list.
        /// </summary>
        private List<ResultType> ResultsFromQB(object[] MessageResults)
        {
            Results = new List<ResultType>();
            if (MessageResults != null)
            {
                foreach (var result in MessageResults)
                {
                    ResultType msgResult = new ResultType(result);
                    Results.Add(msgResult);
                }
            }
            return Results;
        }   
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ResultType
    {
        /// <summary>
        /// Serializes the response with an XmlSerializer for its runtime type and parses the text.
        /// Any response class therefore works if its root carries the status attributes.
        /// </summary>
        public ResultType(object Result)
        {
            StringBuilder x = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(x);
            System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(Result.GetType());
            s.Serialize(writer, Result);

            GetProperties(x.ToString());
        }

        public int statusCode { get; private set; }
        public int requestID { get; private set; }

        public string Name { get; private set; }
        public string statusMessage { get; private set; }
        public string statusSeverity { get; private set; }
        public bool Success { get; private set; }
            
        private void GetProperties(string xmlIn)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlIn);
            statusMessage = doc.DocumentElement.GetAttribute("statusMessage");
            // Success requires the exact, case-sensitive message Status OK; any other text, or
            // none, counts as failure.
            Success = CheckMessage(statusMessage);
            statusSeverity = doc.DocumentElement.GetAttribute("statusSeverity");
            string status = doc.DocumentElement.GetAttribute("statusCode");
            // GetAttribute returns an empty string for a missing statusCode, and Convert.ToInt32
            // rejects that with a FormatException.
            statusCode = Convert.ToInt32(status);
            string requestID = doc.DocumentElement.GetAttribute("requestID");
            // requestID is optional and stays 0 when absent.
            if (requestID != string.Empty)
                this.requestID = Convert.ToInt32(requestID);
            // The //Name path matches the first Name element anywhere in the document, not only a
            // direct child.
            XmlElement nameNode = (XmlElement)doc.DocumentElement.SelectSingleNode("//Name");
            if(nameNode != null)
                Name = nameNode.InnerText;
        }

        private bool CheckMessage(string statusMessage)
        {
            switch (statusMessage)
            {
                case "Status OK":
                    return true;
                default:
                    return false;
            }
        }
    }
}
