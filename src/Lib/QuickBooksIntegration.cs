/*
 * The constructor opens a session on the company file that FileLocations names, and the object
 * keeps that session. ProcessRequest writes a QBXML object as text, sends it, reads the reply text
 * back into a QBXML, and pairs that reply with the request.
 */
using System.IO;
using System.Xml.Serialization;
using QBXMLRP2Lib;

namespace renrono.QuickBooksDataExporter.Lib
{
    /// <summary>
    /// A session on the configured company file that sends qbXML requests and reads the replies.
    /// </summary>
    public class QuickBooksIntegration
    {
        private readonly QBSessionManager sessionManager = new QBSessionManager();

        public QuickBooksIntegration()
        {
            sessionManager.OpenConnection("", "i360QuickBooksDataExporter");
            // Whatever BeginSession throws escapes the constructor, so no instance exists without
            // a session.
            sessionManager.BeginSession(FileLocations.QBCompanyFile, ENOpenMode.omDontCare);
        }

        public RequestResponse ProcessRequest(QBXML request)
        {
            string requestXml = new Serializer().Serialize(request).OuterXml;
            string replyXml = sessionManager.DoRequestsFromXMLString(requestXml);
            QBXML reply = (QBXML)new XmlSerializer(typeof(QBXML)).Deserialize(new StringReader(replyXml));
            return new RequestResponse(request, reply);
        }
    }
}
