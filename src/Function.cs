/*
 * Exports rows of a database table to QuickBooks as invoice add requests, using one SDK session
 * per call. Estimates reads every row of the named table and fills one invoice per row from its
 * customer, date, address and flag columns. Depending on the numeric workers argument, it also
 * adds grouped work-order lines and plain service-order lines, both fetched by the row's
 * CUST_INVOICE value. Chems walks the same table but appends an add with no row values for each
 * row. Both queue adds on one message set, send it in batches of 700 plus a final send, and gather
 * refusals through readFailures. In finally, each ends the session and closes the connection if
 * those steps were reached.
 */
using System;
using QBXMLRP2Lib;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;

namespace renrono.QuickBooksDataExporter
{
    class Function
    {
        /// <summary>
        /// Read once when the Function instance is created, so a later change to
        /// FileLocations.QBCompanyFile is not seen by an existing instance; both export methods
        /// begin their session on this path.
        /// </summary>
        string strQBFilePath = FileLocations.QBCompanyFile;

        /// <summary>
        /// workers must parse as an integer, or the first row throws FormatException, which the
        /// catch below only prints. Its value picks the line sources for each invoice: above 0 adds
        /// work-order groups and below 10 adds service-order lines. So 0 gives only service orders,
        /// 5 gives both and 12 gives only work orders. tableName must be a table name the SELECT
        /// can use as written.
        /// </summary>
        public void Estimates(string workers, string tableName)
        {
            Console.WriteLine("Processing: Invoices");
            QBSessionManager sessionManager = null;
            // The two flags record how far setup got, so finally undoes only the steps that
            // succeeded: if BeginSession throws, the connection is still closed but EndSession is
            // skipped.
            bool connectionOpen = false, sessionBegun = false;
            try
            {
                sessionManager = new QBSessionManager();
                sessionManager.OpenConnection("", "i360QuickBooksDataExporter");
                connectionOpen = true;
                sessionManager.BeginSession(strQBFilePath, ENOpenMode.omDontCare);
                sessionBegun = true;

                // All query and add requests go into this one message set; every DoRequests call
                // below sends what was appended since the last send, and the set is then cleared.
                IMsgSetRequest requestMsgSet = sessionManager.CreateMsgSetRequest("US", 11, 0);

                // Sent and cleared before any add is queued, so this query never shares a batch
                // with the adds; its reply is discarded.
                InvoiceQueryRq queryRq = requestMsgSet.AppendInvoiceQueryRq();
                queryRq.MaxReturned.SetValue(1);
                queryRq.OwnerIDList.Add("0");
                sessionManager.DoRequests(requestMsgSet);
                requestMsgSet.ClearRequests();


                //Request As XML
                string querystring = "SELECT * FROM " + tableName + ";";
                Console.WriteLine("Query String Test: ..." + querystring + "...");
                
                int i = 0;
                int rowsProcessed = 0;
                List<string> failures = new List<string>();
                // DBFunctions.GetData runs the SELECT; with zero rows the method returns below,
                // and the finally block still ends the session and closes the connection.
                System.Data.DataTable dt = DBFunctions.GetData(querystring);
                if (dt.Rows.Count == 0)
                {
                    Console.WriteLine("No data was passed into the function...");
                    return;
                }
                foreach (System.Data.DataRow drow in dt.Rows)
                {
                    // A request wrapper and its invoice are built fresh for every row, so no
                    // values carry over from the previous row.
                    InvoiceAddRqType InvoiceAddRq = new InvoiceAddRqType();
                    InvoiceAdd invoiceAdd = new InvoiceAdd();

                    invoiceAdd.CustomerRef = new CustomerRef();
                    if (!drow.IsNull("CUST_ID"))
                    {
                        invoiceAdd.CustomerRef.ListID = drow["CUST_ID"].ToString();
                    }

                    // DBNull converts to an empty string, so a null CUST_BILL_TO gives an empty
                    // FullName; longer names are cut to their first 41 characters, e.g. a
                    // 50-character name keeps characters 0 to 40.
                    string custBillTo = drow["CUST_BILL_TO"].ToString();
                    invoiceAdd.CustomerRef.FullName = custBillTo.Length > 41 ? custBillTo.Substring(0, 41) : custBillTo;

                    if (!drow.IsNull("BILL_DATE"))
                    {
                        // readDate turns any text that DateTime.Parse accepts under the current
                        // culture into yyyy-MM-dd and returns null for text it rejects, so a
                        // non-date BILL_DATE leaves TxnDate null.
                        invoiceAdd.TxnDate = readDate(drow["BILL_DATE"].ToString());
                    }

                    // Each address line, flag and GUID is copied only when its column is not
                    // DBNull, so a null column leaves that property unset rather than set to an
                    // empty string.
                    invoiceAdd.BillAddress = new BillAddress();
                    if (!drow.IsNull("BILL_ADDRESS1"))
                    {
                        invoiceAdd.BillAddress.Addr1 = drow["BILL_ADDRESS1"].ToString();
                    }
                    if (!drow.IsNull("BILL_ADDRESS2"))
                    {
                        invoiceAdd.BillAddress.Addr2 = drow["BILL_ADDRESS2"].ToString();
                    }
                    if (!drow.IsNull("BILL_ADDRESS3"))
                    {
                        invoiceAdd.BillAddress.Addr3 = drow["BILL_ADDRESS3"].ToString();
                    }
                    if (!drow.IsNull("BILL_ADDRESS4"))
                    {
                        invoiceAdd.BillAddress.Addr4 = drow["BILL_ADDRESS4"].ToString();
                    }
                    if (!drow.IsNull("BILL_ADDRESS5"))
                    {
                        invoiceAdd.BillAddress.Addr5 = drow["BILL_ADDRESS5"].ToString();
                    }
                    if (!drow.IsNull("IS_TO_BE_PRINTED"))
                    {
                        invoiceAdd.IsToBePrinted = drow["IS_TO_BE_PRINTED"].ToString();
                    }
                    if (!drow.IsNull("IS_TO_BE_EMAILED"))
                    {
                        invoiceAdd.IsToBeEmailed = drow["IS_TO_BE_EMAILED"].ToString();
                    }
                    if (!drow.IsNull("EXTERNAL_GUID"))
                    {
                        invoiceAdd.ExternalGUID = drow["external_GUID"].ToString();
                    }


                    //Work Orders
                    if (int.Parse(workers) > 0)
                    {
                        InvoiceLineGroupAdd[] wo_linegroups;
                        // Work orders are matched by EST_NUM against this row's CUST_INVOICE, with
                        // single quotes doubled so a value like AB'C becomes 'AB''C' inside the
                        // literal. workers is parsed again for every row.
                        string querystring2 = "SELECT * FROM WORKORDERS WHERE EST_NUM = '" + drow["CUST_INVOICE"].ToString().Replace("'", "''") + "'";
                        Console.WriteLine("Query String Test2: ..." + querystring2 + "...");
                        System.Data.DataTable dt2 = DBFunctions.GetData(querystring2);

                        if (dt2.Rows.Count > 0)
                        {
                            // One line group per work-order row, in query order; ii indexes the
                            // group being filled.
                            wo_linegroups = new InvoiceLineGroupAdd[dt2.Rows.Count];
                            int ii = 0;
                            foreach (System.Data.DataRow drow2 in dt2.Rows)
                            {
                                wo_linegroups[ii] = new InvoiceLineGroupAdd();
                                wo_linegroups[ii].ItemGroupRef = new ItemGroupRef();
                                // Every group refers to the item group named Work Order and starts
                                // with an empty line array, so the Concat calls below can append
                                // to it; a work order with no labor values keeps an empty group.
                                wo_linegroups[ii].ItemGroupRef.FullName = "Work Order";
                                wo_linegroups[ii].InvoiceLineAddSubs = new InvoiceLineAdd[0];

                                //Work Orders: Normal Labor
                                if (drow2["NORMAL_LABOR"].ToString() != "")
                                {
                                    // A labor block runs when its column's text is not empty, and
                                    // DBNull also converts to empty, so null labor columns add no
                                    // line. The tax-code ref gets a fixed name whenever the tax
                                    // column holds any value; the column's own value is not
                                    // copied.
                                    InvoiceLineAdd[] wo_lines = new InvoiceLineAdd[1];
                                    wo_lines[0] = new InvoiceLineAdd();
                                    wo_lines[0].ItemRef = new ItemRef();

                                    if (!drow2.IsNull("DESID"))
                                    {
                                        wo_lines[0].ItemRef.FullName = drow2["DESID"].ToString();
                                    }

                                    if (!drow2.IsNull("NORMAL_LABOR"))
                                    {
                                        wo_lines[0].Quantity = drow2["NORMAL_LABOR"].ToString();
                                    }
                                    if (!drow2.IsNull("NORMAL_DL_RATE"))
                                    {
                                        wo_lines[0].Rate = drow2["NORMAL_DL_RATE"].ToString();
                                    }
                                    if (!drow2.IsNull("NORMAL_TAX_CODE"))
                                    {
                                        wo_lines[0].SalesTaxCodeRef = new SalesTaxCodeRef();
                                        wo_lines[0].SalesTaxCodeRef.FullName = "Norm Tax Code";
                                    }

                                    // Each labor block that runs adds its line to the group, so
                                    // the lines come in the order normal, overtime, doubletime.
                                    wo_linegroups[ii].InvoiceLineAddSubs = wo_linegroups[ii].InvoiceLineAddSubs.Concat(wo_lines).ToArray();
                                }
                                if (drow2["OVERTIME_LABOR"].ToString() != "")
                                {
                                    InvoiceLineAdd[] wo_lines = new InvoiceLineAdd[1];
                                    wo_lines[0] = new InvoiceLineAdd();
                                    wo_lines[0].ItemRef = new ItemRef();

                                    if (!drow2.IsNull("DESID"))
                                    {
                                        wo_lines[0].ItemRef.FullName = drow2["DESID"].ToString();
                                    }

                                    if (!drow2.IsNull("OVERTIME_LABOR"))
                                    {
                                        wo_lines[0].Quantity = drow2["OVERTIME_LABOR"].ToString();
                                    }
                                    if (!drow2.IsNull("OVERTIME_DL_RATE"))
                                    {
                                        wo_lines[0].Rate = drow2["OVERTIME_DL_RATE"].ToString();
                                    }
                                    if (!drow2.IsNull("OVERTIME_TAX_CODE"))
                                    {
                                        wo_lines[0].SalesTaxCodeRef = new SalesTaxCodeRef();
                                        wo_lines[0].SalesTaxCodeRef.FullName = "Over Tax Code";
                                    }

                                    wo_linegroups[ii].InvoiceLineAddSubs = wo_linegroups[ii].InvoiceLineAddSubs.Concat(wo_lines).ToArray();
                                }
                                if (drow2["DOUBLETIME_LABOR"].ToString() != "")
                                {
                                    InvoiceLineAdd[] wo_lines = new InvoiceLineAdd[1];
                                    wo_lines[0] = new InvoiceLineAdd();
                                    wo_lines[0].ItemRef = new ItemRef();

                                    if (!drow2.IsNull("DESID"))
                                    {
                                        wo_lines[0].ItemRef.FullName = drow2["DESID"].ToString();
                                    }

                                    if (!drow2.IsNull("DOUBLETIME_LABOR"))
                                    {
                                        wo_lines[0].Quantity = drow2["DOUBLETIME_LABOR"].ToString();
                                    }
                                    if (!drow2.IsNull("DOUBLETIME_DL_RATE"))
                                    {
                                        wo_lines[0].Rate = drow2["DOUBLETIME_DL_RATE"].ToString();
                                    }
                                    if (!drow2.IsNull("DOUBLETIME_TAX_CODE"))
                                    {
                                        wo_lines[0].SalesTaxCodeRef = new SalesTaxCodeRef();
                                        wo_lines[0].SalesTaxCodeRef.FullName = "Double Tax Code";
                                    }

                                    // Concat builds a new array each time, e.g. with normal and
                                    // doubletime filled the group ends as [normal line, doubletime
                                    // line] with no gap for overtime.
                                    wo_linegroups[ii].InvoiceLineAddSubs = wo_linegroups[ii].InvoiceLineAddSubs.Concat(wo_lines).ToArray();
                                }

                                ii = ii + 1;
                            }

                            // Payment method Check is set only when at least one work order was
                            // found; invoices without work orders leave PaymentMethodRef unset.
                            invoiceAdd.PaymentMethodRef = new PaymentMethodRef();
                            invoiceAdd.PaymentMethodRef.FullName = "Check";
                        
                            // When the work-order query returns no rows, InvoiceLineGroupAdd stays
                            // unset.
                            invoiceAdd.InvoiceLineGroupAdd = wo_linegroups;
                        }
                    }



                    //Service Orders
                    if (int.Parse(workers) < 10)
                    {
                        // so_lines starts as a one-slot array whose element is null and is
                        // replaced only when service orders exist; with no service-order rows,
                        // that one-slot array is what gets assigned below.
                        InvoiceLineAdd[] so_lines = new InvoiceLineAdd[1];

                        string querystring2 = "SELECT * FROM SERVICEORDERS WHERE EST_NUM = '" + drow["CUST_INVOICE"].ToString().Replace("'", "''") + "'" ;
                        System.Data.DataTable dt2 = DBFunctions.GetData(querystring2);
                        if (dt2.Rows.Count > 0)
                        {
                            // One line per service-order row, holding the item name, quantity,
                            // price and tax code from that row's columns.
                            so_lines = new InvoiceLineAdd[dt2.Rows.Count];
                            int ii = 0;
                            foreach (System.Data.DataRow drow2 in dt2.Rows)
                            {
                                so_lines[ii] = new InvoiceLineAdd();
                                so_lines[ii].ItemRef = new ItemRef();
                                if (!drow2.IsNull("DESID"))
                                {
                                    so_lines[ii].ItemRef.FullName = drow2["DESID"].ToString();
                                }

                                if (!drow2.IsNull("W_QUANTITY"))
                                {
                                    so_lines[ii].Quantity = drow2["W_QUANTITY"].ToString();
                                }
                                if (!drow2.IsNull("W_PRICE"))
                                {
                                    so_lines[ii].Rate = drow2["W_PRICE"].ToString();
                                }
                                if (!drow2.IsNull("TAX_DESC"))
                                {
                                    so_lines[ii].SalesTaxCodeRef = new SalesTaxCodeRef();
                                    string taxDesc = drow2["TAX_DESC"].ToString();
                                    // Tax code names are cut to their first three characters, e.g.
                                    // a TAX_DESC of Taxable becomes Tax; shorter values are kept
                                    // whole.
                                    so_lines[ii].SalesTaxCodeRef.FullName = taxDesc.Length > 3 ? taxDesc.Substring(0, 3) : taxDesc;
                                }

                                ii = ii + 1;
                            }
                            

                        }
                        invoiceAdd.InvoiceLineAdd = so_lines;
                    }


                    //Final QBXML Request String
                    InvoiceAddRq.InvoiceAdd = invoiceAdd;
                    // requestID is the zero-based row counter i, which keeps counting across
                    // batches: the 701st row sent gets id 700.
                    InvoiceAddRq.requestID = i.ToString();
                    Serializer xmlserializer = new Serializer();
                    xmlserializer.Serialize(InvoiceAddRq, "InvoiceAddRq");

                    // The invoice is queued on the shared message set; nothing is sent until the
                    // batch check below or the final send.
                    requestMsgSet.AppendInvoiceAddRq(invoiceAdd);

                    i = i + 1;
                    rowsProcessed = rowsProcessed + 1;

                    // Every 700 rows the set is sent and cleared.
                    if (rowsProcessed >= 700)
                    {
                        IMsgSetResponse responseMsgSetAdd = sessionManager.DoRequests(requestMsgSet);
                        // Refusals from each batch are collected rather than thrown, so later
                        // batches are still sent; e.g. 1500 rows go out as 700, 700 and a final
                        // 100.
                        failures.AddRange(readFailures(responseMsgSetAdd));
                        requestMsgSet.ClearRequests();
                        rowsProcessed = 0;
                    }

                }

                // This final send covers rows after the last full batch.
                IMsgSetResponse responseMsgSetAdd1 = sessionManager.DoRequests(requestMsgSet);
                // When the row count is an exact multiple of 700, the final send carries no adds.
                // Any collected refusal becomes one exception listing them all, which the catch
                // below prints, so the success banner appears only when no batch reported a
                // refusal.
                failures.AddRange(readFailures(responseMsgSetAdd1));
                if (failures.Count > 0)
                    throw new ApplicationException("QuickBooks refused " + failures.Count + " invoice(s): " + String.Join(" ", failures));

                Console.WriteLine("------------------------------------------------");
                Console.WriteLine("[SUCCESS] Invoices exported successfully.");
                Console.WriteLine("------------------------------------------------");
            }

            catch (Exception e)
            {
                // Every exception raised inside try, including the refusal summary and database or
                // parse errors, ends up here and is only printed; the caller sees neither a result
                // nor an exception from the try body.
                Console.WriteLine("[ERROR] An unexpected error occured:");
                Console.WriteLine(e.Message);
            }
            finally
            {
                // EndSession comes before CloseConnection because the session was begun on the
                // open connection.
                if (sessionBegun)
                    sessionManager.EndSession();
                if (connectionOpen)
                    sessionManager.CloseConnection();
            }
        }

        /// <summary>
        /// Runs the same session, batching and refusal handling as Estimates over the rows of
        /// tableName, but each row only adds to the batch count: the InvoiceAdd appended carries no
        /// values from the row. Its success and failure messages speak of invoices.
        /// </summary>
        public void Chems(string workers, string tableName)
        {
            Console.WriteLine("Processing: Items");
            QBSessionManager sessionManager = null;
            bool connectionOpen = false, sessionBegun = false;
            try
            {
                sessionManager = new QBSessionManager();
                sessionManager.OpenConnection("", "i360QuickBooksDataExporter");
                connectionOpen = true;
                sessionManager.BeginSession(strQBFilePath, ENOpenMode.omDontCare);
                sessionBegun = true;

                IMsgSetRequest requestMsgSet = sessionManager.CreateMsgSetRequest("US", 11, 0);

                // Same one-invoice query as in Estimates, sent and cleared before any adds are
                // queued.
                InvoiceQueryRq queryRq = requestMsgSet.AppendInvoiceQueryRq();
                queryRq.MaxReturned.SetValue(1);
                queryRq.OwnerIDList.Add("0");
                sessionManager.DoRequests(requestMsgSet);
                requestMsgSet.ClearRequests();

                //Request As XML
                string querystring = "SELECT * FROM " + tableName + ";";
                Console.WriteLine("Query String Test: ..." + querystring + "...");

                int rowsProcessed = 0;
                List<string> failures = new List<string>();
                System.Data.DataTable dt = DBFunctions.GetData(querystring);
                if (dt.Rows.Count == 0)
                {
                    Console.WriteLine("No data was passed into the function...");
                    return;
                }
                foreach (System.Data.DataRow drow in dt.Rows)
                {
                    InvoiceAdd invoiceAdd = new InvoiceAdd();

                    // A new empty InvoiceAdd per row; 700 rows make one full batch.
                    requestMsgSet.AppendInvoiceAddRq(invoiceAdd);

                    rowsProcessed = rowsProcessed + 1;

                    if (rowsProcessed >= 700)
                    {
                        IMsgSetResponse responseMsgSetAdd = sessionManager.DoRequests(requestMsgSet);
                        failures.AddRange(readFailures(responseMsgSetAdd));
                        requestMsgSet.ClearRequests();
                        rowsProcessed = 0;
                    }

                }

                // Final send for the rows after the last full batch, followed by the same refusal
                // check as Estimates.
                IMsgSetResponse responseMsgSetAdd1 = sessionManager.DoRequests(requestMsgSet);
                failures.AddRange(readFailures(responseMsgSetAdd1));
                if (failures.Count > 0)
                    throw new ApplicationException("QuickBooks refused " + failures.Count + " invoice(s): " + String.Join(" ", failures));


                Console.WriteLine("------------------------------------------------");
                Console.WriteLine("[SUCCESS] Invoices exported successfully.");
                Console.WriteLine("------------------------------------------------");
            }

            catch (Exception e)
            {
                Console.WriteLine("[ERROR] An unexpected error occured:");
                Console.WriteLine(e.Message);
            }
            finally
            {
                if (sessionBegun)
                    sessionManager.EndSession();
                if (connectionOpen)
                    sessionManager.CloseConnection();
            }
        }

        /// <summary>
        /// Returns "severity: message" for each request in the reply that QuickBooks did not
        /// answer with "Status OK".
        /// </summary>
        private List<string> readFailures(IMsgSetResponse response)
        {
            // The reply is reparsed from its XML text into the QBXML object model, which
            // Lib.RequestResponse then reads; a reply whose XML does not fit that model throws
            // here and ends the export in the caller's catch.
            QBXML reply = (QBXML)new XmlSerializer(typeof(QBXML)).Deserialize(new StringReader(response.ToXMLString()));
            return new Lib.RequestResponse(null, reply).Messages;
        }

        /// <summary>
        /// The format drops the time of day, and any parse failure is turned into null rather than
        /// raised, so one bad date does not stop the export.
        /// </summary>
        private string readDate(string theDateValueAsString)
        {
            string stringDateToReturn;

            try
            {
                stringDateToReturn = String.Format("{0:yyyy-MM-dd}", DateTime.Parse(theDateValueAsString));
            }
            catch
            {
                stringDateToReturn = null;
            }

            return stringDateToReturn;
        }
    }
}
