/*
 * Builds the QBXML request objects sent to the book. Each public method fills one query type and
 * tags its filter values in a parallel choice array. BuildRequestMessage then wraps the query in a
 * message set carrying the error mode, inside a QBXML root. Every query takes a fresh number from
 * the shared RequestID counter. Customer, invoice and received-payment queries come in start and
 * continue pairs for iterator paging, and getDateString formats dates as year-month-day text.
 */
using System;


namespace renrono.QuickBooksDataExporter.Lib
{
    /* -----------------------------------------------------------------------------
    RequestBuilder - Creates QBXML request messages.
    Each request is wrapped in a message set and
    returned inside a QBXML root element.
    ----------------------------------------------------------------------------- */

    public static class RequestBuilder
    {
        ///<summary> Maximum number of records to return per query run. </summary>
        public const string IteratorMax = "3000";

            
        /// <summary>
        /// Backing counter for RequestID; being static, the numbering runs across every builder
        /// call for the life of the process.
        /// </summary>
        private static int mRequestID;

        ///<summary>Returns general use requestID incremented by one with every call.</summary>
        public static int RequestID
        {
            // Post-increment: returns the current value and then advances it, so the first call
            // gives 0 and the next gives 1. Every read of the property uses up a number.
            get
            {
                int id = mRequestID;
                mRequestID++;
                return id;
            }
        }

        /// <summary>
        /// Puts the given queries in one message set with the chosen onError mode, then makes that
        /// set the only item of a new QBXML root.
        /// </summary>
        private static QBXML BuildRequestMessage(object[] rq, QBXMLMsgsRqOnError StopOrContinue)
        {
            QBXMLMsgsRq msgset = new QBXMLMsgsRq();
            msgset.onError = StopOrContinue;
            msgset.Items = rq;

            // ItemsElementName gets one slot to pair with the one item and is left at the enum's
            // default value.
            QBXML rtnQBXML = new QBXML {Items = new object[] { msgset }, ItemsElementName = new ItemsChoiceType99[1]};

            return rtnQBXML;
        }

        /// <summary>
        /// Queries customers whose names fall between From and To with the given active status,
        /// under continueOnError.
        /// </summary>
        public static QBXML CustomerQueryRq_ByNameRange(string From, string To, ActiveStatus Active)
        {
            CustomerQueryRqType customerQ = new CustomerQueryRqType();
            customerQ.requestID = RequestID.ToString();

            // Items and itemTypes are parallel arrays. XmlSerializer writes each items[i] under
            // the element named by itemTypes[i], so both need the same length and order.
            object[] items = new object[2];
            ItemsChoiceType32[] itemTypes = new ItemsChoiceType32[2];

            NameRangeFilter nameFilter = new NameRangeFilter();
            nameFilter.FromName= From;
            nameFilter.ToName = To;
            items[0] = Active;
            itemTypes[0] = ItemsChoiceType32.ActiveStatus;
            items[1] = nameFilter;
            itemTypes[1] = ItemsChoiceType32.NameRangeFilter;
            customerQ.Items = items;
            customerQ.ItemsElementName = itemTypes;

            QBXML rtnQBXML = BuildRequestMessage(new object[] { customerQ }, QBXMLMsgsRqOnError.continueOnError);

            return rtnQBXML;
        }

        #region Customer
        /// <summary>
        /// Opens a customer iterator that returns up to IteratorMax customers of any active status,
        /// using stopOnError.
        /// </summary>
        public static QBXML CustomerQueryStartRq()
        {
            // iteratorSpecified must be true, or XmlSerializer leaves out the iterator attribute.
            CustomerQueryRqType customerQ = new CustomerQueryRqType()
                {
                    requestID = RequestID.ToString(),
                    iterator = CustomerQueryRqTypeIterator.Start,
                    iteratorSpecified = true,
                };

            object[] items = new object[2];
            ItemsChoiceType32[] itemTypes = new ItemsChoiceType32[2];

            // MaxReturned is sent as the IteratorMax string, so a page holds up to 3000 records.
            items[0] = IteratorMax;
            itemTypes[0] = ItemsChoiceType32.MaxReturned;
            items[1] = ActiveStatus.All;
            itemTypes[1] = ItemsChoiceType32.ActiveStatus;
                
            customerQ.Items = items;
            customerQ.ItemsElementName = itemTypes;

            QBXML rtnQBXML = BuildRequestMessage(new object[] { customerQ }, QBXMLMsgsRqOnError.stopOnError);

            return rtnQBXML;
        }

        /// <summary>
        /// Uses the same filters as the start request but continues the iterator named by
        /// iteratorId, which the caller takes from the previous reply.
        /// </summary>
        public static QBXML CustomerQueryContinueRq(string iteratorId)
        {
            CustomerQueryRqType customerQ = new CustomerQueryRqType()
                {
                    requestID = RequestID.ToString(),
                    iterator = CustomerQueryRqTypeIterator.Continue,
                    iteratorID = iteratorId,
                    iteratorSpecified = true,
                };

            object[] items = new object[2];
            ItemsChoiceType32[] itemTypes = new ItemsChoiceType32[2];

            items[0] = IteratorMax;
            itemTypes[0] = ItemsChoiceType32.MaxReturned;
            items[1] = ActiveStatus.All;
            itemTypes[1] = ItemsChoiceType32.ActiveStatus;
                
            customerQ.Items = items;
            customerQ.ItemsElementName = itemTypes;

            QBXML rtnQBXML = BuildRequestMessage(new object[] { customerQ }, QBXMLMsgsRqOnError.stopOnError);

            return rtnQBXML;
        }
        #endregion

        #region Invoice
        /// <summary>
        /// Opens an invoice iterator returning up to IteratorMax invoices with line items and
        /// without linked transactions. Unlike the customer pair, it uses continueOnError.
        /// </summary>
        public static QBXML InvoiceQueryStartRq()
        {
            InvoiceQueryRqType invoiceQ = new InvoiceQueryRqType()
                {
                    requestID = RequestID.ToString(),                    
                    IncludeLineItems = "true",
                    IncludeLinkedTxns = "false",
                    iterator = InvoiceQueryRqTypeIterator.Start,
                    iteratorSpecified = true,
                };

            // MaxReturned is the only filter, so one item and one type slot are enough.
            object[] items = new object[1];
            ItemsChoiceType72[] itemTypes = new ItemsChoiceType72[1];

            items[0] = IteratorMax;
            itemTypes[0] = ItemsChoiceType72.MaxReturned;

            invoiceQ.Items = items;
            invoiceQ.ItemsElementName = itemTypes;

            QBXML rtnQBXML = BuildRequestMessage(new object[] { invoiceQ }, QBXMLMsgsRqOnError.continueOnError);

            return rtnQBXML;
        }

        /// <summary>
        /// Continues the invoice iterator named by iteratorId with the same options as the start
        /// request. Invoice.RetrieveExistingQbItems calls this until nothing remains.
        /// </summary>
        public static QBXML InvoiceQueryContinueRq(string iteratorId)
        {
            InvoiceQueryRqType invoiceQ = new InvoiceQueryRqType()
                {
                    requestID = RequestID.ToString(),
                    IncludeLineItems = "true",
                    IncludeLinkedTxns = "false",
                    iterator = InvoiceQueryRqTypeIterator.Continue,
                    iteratorSpecified = true,
                    iteratorID = iteratorId,
                };

            object[] items = new object[1];
            ItemsChoiceType72[] itemTypes = new ItemsChoiceType72[1];

            items[0] = IteratorMax;
            itemTypes[0] = ItemsChoiceType72.MaxReturned;

            invoiceQ.Items = items;
            invoiceQ.ItemsElementName = itemTypes;

            QBXML rtnQBXML = BuildRequestMessage(new object[] { invoiceQ }, QBXMLMsgsRqOnError.continueOnError);

            return rtnQBXML;
        }
        #endregion

        #region Employee
        /// <summary>
        /// Carries only a request ID, so no filter, limit or iterator is sent.
        /// </summary>
        public static QBXML EmployeeQueryRq()
        {
            EmployeeQueryRqType employeeQ = new EmployeeQueryRqType()
                               {
                                   requestID = RequestID.ToString()
                               };

            QBXML rtnQBXML = BuildRequestMessage(new object[] { employeeQ }, QBXMLMsgsRqOnError.continueOnError);

            return rtnQBXML;
        } 
        #endregion

        #region SalesRep
        /// <summary>
        /// Like EmployeeQueryRq, only a request ID is set.
        /// </summary>
        public static QBXML SalesRepQueryRq()
        {
            SalesRepQueryRqType salesrepQ = new SalesRepQueryRqType()
            {
                requestID = RequestID.ToString()
            };

            QBXML rtnQBXML = BuildRequestMessage(new object[] { salesrepQ }, QBXMLMsgsRqOnError.continueOnError);

            return rtnQBXML;
        }
        #endregion

        #region ReceivePayment
        /// <summary>
        /// Opens a received-payment iterator with line items, up to IteratorMax per page.
        /// </summary>
        public static QBXML ReceivePaymentQueryStartRq()
        {
            ReceivePaymentQueryRqType receivePaymentQ = new ReceivePaymentQueryRqType()
                {
                    requestID = RequestID.ToString(),
                    IncludeLineItems = "true",
                    iterator = ReceivePaymentQueryRqTypeIterator.Start,
                    iteratorSpecified = true
                };

            object[] items = new object[1];
            ItemsChoiceType77[] itemTypes = new ItemsChoiceType77[1];

            items[0] = IteratorMax;
            itemTypes[0] = ItemsChoiceType77.MaxReturned;

            receivePaymentQ.Items = items;
            receivePaymentQ.ItemsElementName = itemTypes;

            QBXML rtnQBXML = BuildRequestMessage(new object[] { receivePaymentQ }, QBXMLMsgsRqOnError.continueOnError);

            return rtnQBXML;
        }

        /// <summary>
        /// Continues the received-payment iterator; iteratorId must come from the previous reply.
        /// </summary>
        public static QBXML ReceivePaymentQueryContinueRq(string iteratorId)
        {
            ReceivePaymentQueryRqType receivePaymentQ = new ReceivePaymentQueryRqType()
                {
                    requestID = RequestID.ToString(),
                    IncludeLineItems = "true",
                    iterator = ReceivePaymentQueryRqTypeIterator.Continue,
                    iteratorSpecified = true,
                    iteratorID = iteratorId
                };

            object[] items = new object[1];
            ItemsChoiceType77[] itemTypes = new ItemsChoiceType77[1];

            items[0] = IteratorMax;
            itemTypes[0] = ItemsChoiceType77.MaxReturned;
                
            receivePaymentQ.Items = items;
            receivePaymentQ.ItemsElementName = itemTypes;

            QBXML rtnQBXML = BuildRequestMessage(new object[] { receivePaymentQ }, QBXMLMsgsRqOnError.continueOnError);

            return rtnQBXML;
        } 
        #endregion

        #region ReceivePaymentToDeposit
        /// <summary>
        /// Sends no filter or iterator; only the request ID is set.
        /// </summary>
        public static QBXML ReceivedPaymentToDepositQueryRq()
        {
            ReceivePaymentToDepositQueryRqType receivedPaymentToDepositQ = new ReceivePaymentToDepositQueryRqType()
                {
                    requestID = RequestID.ToString()
                };
            QBXML rtnQBXML = BuildRequestMessage(new object[] { receivedPaymentToDepositQ }, QBXMLMsgsRqOnError.continueOnError);
            return rtnQBXML;
        } 
        #endregion

        #region AllAccounts
        public static QBXML AllAccounts()
        {
            AccountQueryRqType acctQ = new AccountQueryRqType() {requestID = RequestID.ToString()};
            // IncludeRetElement limits each returned account to these six fields.
            acctQ.IncludeRetElement = new string[] { "FullName", "AccountType", "ActiveStatus", "IsActive", "IsTaxAccount", "TotalBalance"  };
            // Asks for the response's metadata along with the account records.
            acctQ.metaData = AccountQueryRqTypeMetaData.MetaDataAndResponseData;
            var rtnQBXML = BuildRequestMessage(new object[] { acctQ }, QBXMLMsgsRqOnError.continueOnError);
            return rtnQBXML;
        }

        /// <summary>
        /// Returns yyyy-MM-dd built from the date's own year, month and day, with no time zone
        /// change. Month 3 and day 7 become 03 and 07, and a null input gives an empty string.
        /// </summary>
        public static string getDateString(DateTime? dt)
        {
            var rtnDT = string.Empty;
            if (dt.HasValue)
            {
                var rtnYear = dt.Value.Year.ToString();
                var rtnMonth = dt.Value.Month.ToString();
                if (rtnMonth.Length < 2) rtnMonth = "0" + rtnMonth;
                var rtnDay = dt.Value.Day.ToString();
                if (rtnDay.Length < 2) rtnDay = "0" + rtnDay;

                rtnDT = rtnYear + "-" + rtnMonth + "-" + rtnDay;
            }
            return rtnDT;
        } 
        #endregion

        #region AllInvoiceClasses
        public static QBXML AllInvoiceClasses()
        {
            ClassQueryRqType classQ = new ClassQueryRqType() { requestID = RequestID.ToString() };
            // Requests only each class's full name and list ID, with metadata as in AllAccounts.
            classQ.IncludeRetElement = new string[] { "FullName", "ListID" };
            classQ.metaData = ClassQueryRqTypeMetaData.MetaDataAndResponseData;
            var rtnQBXML = BuildRequestMessage(new object[] { classQ }, QBXMLMsgsRqOnError.continueOnError);
            return rtnQBXML;
        }
        #endregion
    }
}
