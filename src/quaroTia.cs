/*
 * Console entry point that reads a menu choice, checks QuickBooks twice through setSelectedData,
 * then runs the invoice or chemical export. setSelectedData opens its own session and sends a
 * one-invoice query. It saves the raw reply as invoices.xml under FileLocations.FilePath and
 * returns a count string, or "revert" on any error. The first result becomes the workers value
 * passed to Function, and a "revert" from the second call ends the run before any export. Each
 * call and each export opens and closes its own session, so they run one after another.
 */
using System;
using System.Linq;
using QBXMLRP2Lib;
using System.IO;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace renrono.QuickBooksDataExporter
{
    class quaroTia
    {

        static internal void Main(string[] args)
        {
            Function f = new Function();
            Console.WriteLine("Hello! Welcome to renrono's QuickBooks Data Transformation Tool.");
            Console.WriteLine("------------------------------------------------");
            Console.WriteLine("This application was designed to provide data handling capabilities between renrono's Clarion based application and quickbooks.");
            Console.WriteLine("For questions or concerns, please contact support@helpdesk.example.");
            Console.WriteLine("------------------------------------------------");
            Console.WriteLine("Please select one of the following options:");
            Console.WriteLine("      > [1]: Import/Export Invoices");
            Console.WriteLine("      > [2]: Import/Export Chemicals");
            Console.WriteLine("------------------------------------------------");
            // Only the exact text 1 selects invoices; anything else, including an empty line,
            // selects chemicals.
            string userSelection = Console.ReadLine();
            string selection = "";

            bool ImportExportBool = true;
            string programSelection = "";
            if (userSelection == "1")
            {
                Console.WriteLine("OK, Invoices it is...");
                selection = "Invoices";
            } else
            {
                Console.WriteLine("OK, Chemicals it is...");
                selection = "Chemicals";
            }
            Console.WriteLine("Please wait while we fetch " + selection + " from QuickBooks....");
            string fetchResult = setSelectedData(ImportExportBool);
            // setSelectedData returns "revert" on any error, "1" when the reply has no parsable
            // remaining count, and otherwise the number of invoices in the reply; after a revert,
            // programSelection falls back to "1".
            if (fetchResult == "revert")
            {
                ImportExportBool = false;
                programSelection = "1";
                Console.WriteLine("No " + selection + " imported from QuickBooks....Please continue.");
            }
            else if (fetchResult != "promptuser")
            {
                Console.WriteLine(selection + " were gathered successfully.");
                // The returned count is used as the workers value, e.g. "1" makes Estimates add
                // both work-order and service-order lines.
                programSelection = fetchResult;
            }
            else
            {
                Console.WriteLine("Result1: " + fetchResult);
                Console.WriteLine("Please select one of the options below:");
                Console.WriteLine("      > [1]: Upload Customers to QuickBooks");
                Console.WriteLine("      > [2]: Download Customers from QuickBooks");
                Console.WriteLine("To proceed without uploading customers, press enter.");

                programSelection = "1";
            }

            Console.WriteLine("Preset all applicable data for calculations...");
            // A second full round trip that also rewrites invoices.xml; only a "revert" result is
            // checked, and it stops the run before either export.
            string presetResult = setSelectedData(false);
            if (presetResult == "revert")
            {
                Console.WriteLine("Invoice log was not able to be read.");
                return;
            }

            if (userSelection == "1")
            {
                Console.WriteLine("     > Total Customers to Process = " + programSelection);
                // Both exports read the fixed table invoices1.
                f.Estimates(programSelection, "invoices1");
            } else
            {
                Console.WriteLine("     > Total Chemicals to Process = " + programSelection);
                f.Chems(programSelection, "invoices1");
            }

            Console.WriteLine("Press ENTER to exit....");

            //string pause
            Console.ReadLine();

        }

        /// <summary>
        /// Opens a session, queries one invoice and returns the count string; the session and
        /// connection are closed in finally, whichever path returns.
        /// </summary>
        static private String setSelectedData(bool importExportSelection)
        {
            QBSessionManager sessionManager = null;
            bool connectionOpen = false, sessionBegun = false;
            try
            {
                sessionManager = new QBSessionManager();
                sessionManager.OpenConnection("", "i360QuickBooksDataExporter");
                connectionOpen = true;
                sessionManager.BeginSession(FileLocations.QBCompanyFile, ENOpenMode.omDontCare);
                sessionBegun = true;

                IMsgSetRequest requestMsgSet = sessionManager.CreateMsgSetRequest("US", 11, 0);

                InvoiceQueryRq queryRq = requestMsgSet.AppendInvoiceQueryRq();
                queryRq.MaxReturned.SetValue(1);
                queryRq.OwnerIDList.Add("0");
                IMsgSetResponse responseMsgSet = sessionManager.DoRequests(requestMsgSet);



                System.IO.StringReader sr = new System.IO.StringReader(responseMsgSet.ToXMLString());
                XmlSerializer ser = new XmlSerializer(typeof(QBXML));

                // The reply text is deserialized into the QBXML object model; a reply that does
                // not fit that model throws and yields "revert".
                QBXML qb = (QBXML)ser.Deserialize(sr);

                //Added because xml deserialization function being used does not work with UUIDs
                string thefilename = "invoices.xml";
                // The path is a plain concatenation, so FileLocations.FilePath needs its trailing
                // separator; the file is overwritten on each call.
                File.WriteAllText(String.Concat(FileLocations.FilePath, thefilename), responseMsgSet.ToXMLString());

                sr.Dispose();

                int remainingCount = 0;
                // Assumes the first item is the message set and its first result is the invoice
                // reply; any other shape throws and gives "revert".
                InvoiceQueryRsType invoiceQ = (InvoiceQueryRsType)((QBXMLMsgsRs)qb.Items[0]).Items[0];
                // iteratorRemainingCount is text; when it is missing or not a number, TryParse
                // fails and the method returns "1" without counting InvoiceRet.
                bool hasRemainingCount = int.TryParse(invoiceQ.iteratorRemainingCount, out remainingCount);

                if (hasRemainingCount == false)
                {
                    return "1";
                }
                return invoiceQ.InvoiceRet.Length.ToString();

            }
            catch (Exception e)
            {
                Console.WriteLine("------------------------------------------------");
                Console.WriteLine("[ERROR] An unexpected error occured: ");
                Console.WriteLine("Error Message: " + e.Message);
                // After printing, returns "revert", which Main treats as no data on the first call
                // and as a stop on the second.
                Console.WriteLine("Troubleshooting Suggestions: " + e.StackTrace);
                return "revert";
            }
            finally
            {
                if (sessionBegun)
                    sessionManager.EndSession();
                if (connectionOpen)
                    sessionManager.CloseConnection();
            }
        }
    }
}
