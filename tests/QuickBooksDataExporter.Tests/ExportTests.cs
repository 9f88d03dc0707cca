/*
 * Runs the exporter's menu end to end. Each test gets a temporary folder with an empty company
 * file and a fresh PostgreSQL schema built from schema.sql. It feeds a menu choice through
 * redirected console input, checks the captured output, and reads the invoices back out of the
 * company file through the exporter's own classes. Tests change static settings and the process
 * console, so the assembly attribute runs them one at a time. Dispose restores the connection
 * string and removes the schema and the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Npgsql;
using renrono.QuickBooksDataExporter;
using renrono.QuickBooksDataExporter.Lib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuickBooksDataExporter.Tests
{
    /// <summary>
    /// Runs the console menu against a company file of its own and the tables of db/schema.sql in
    /// a schema of its own, in the database that App.config names.
    /// </summary>
    public class ExportTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder and schema
        /// names.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "qbexport-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The N format gives 32 hex digits with no dashes, so with the letter prefix the name is a
        /// valid unquoted PostgreSQL identifier in CREATE and DROP.
        /// </summary>
        private readonly string schema = "test_" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// Read before the constructor changes it. The next test's instance reads the same static
        /// property, so without the restore in Dispose it would start from this test's Search Path.
        /// </summary>
        private readonly string configuredDatabase = DBFunctions.ConnectionString;

        public ExportTests()
        {
            Directory.CreateDirectory(folder);
            FileLocations.QBCompanyFile = Path.Combine(folder, "company.xml");
            FileLocations.FilePath = folder + Path.DirectorySeparatorChar;
            // An empty root element is an empty company to the stub, and added invoices become
            // InvoiceRet children of it.
            File.WriteAllText(FileLocations.QBCompanyFile, "<CompanyFile />");
            Execute("CREATE SCHEMA " + schema);
            // Search Path is an Npgsql connection-string keyword. From here on, every connection,
            // the exporter's included, resolves unqualified names such as invoices1 in this
            // schema, so schema.sql must run after this line to create its tables here.
            DBFunctions.ConnectionString = configuredDatabase + ";Search Path=" + schema;
            // schema.sql is read from the test output folder, so the build must copy it there.
            Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));
        }

        public void Dispose()
        {
            DBFunctions.ConnectionString = configuredDatabase;
            // CASCADE also drops the tables that schema.sql created.
            Execute("DROP SCHEMA " + schema + " CASCADE");
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Parameters are positional, so the first value binds to $1, the second to $2, and so on.
        /// A null value is sent as DBNull.Value and stored as SQL NULL.
        /// </summary>
        private static void Execute(string sql, params object[] values)
        {
            using (var connection = new NpgsqlConnection(DBFunctions.ConnectionString))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                foreach (object value in values)
                    command.Parameters.Add(new NpgsqlParameter { Value = value ?? DBNull.Value });
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        private static void AddInvoiceRow(string invoice, string billTo, DateTime billDate, string address1)
        {
            Execute("INSERT INTO invoices1 (CUST_INVOICE, CUST_BILL_TO, BILL_DATE, BILL_ADDRESS1) VALUES ($1, $2, $3, $4)",
                invoice, billTo, billDate, address1);
        }

        /// <summary>
        /// Input is the answer followed by two empty lines, after which ReadLine returns null. The
        /// finally block restores both streams even when Main throws, so later tests do not keep a
        /// redirected console.
        /// </summary>
        private static string RunMenu(string answer)
        {
            TextReader stdin = Console.In;
            TextWriter stdout = Console.Out;
            var output = new StringWriter();
            try
            {
                Console.SetIn(new StringReader(answer + "\n\n"));
                Console.SetOut(output);
                quaroTia.Main(new string[0]);
            }
            finally
            {
                Console.SetIn(stdin);
                Console.SetOut(stdout);
            }
            return output.ToString();
        }

        /// <summary>
        /// Opens a second session on the same company file. Cast throws if any record is not an
        /// InvoiceRet.
        /// </summary>
        private static List<InvoiceRet> ReadBack()
        {
            return new Invoice(new QuickBooksIntegration(), new Logger()).RetrieveExistingQbItems()
                .Values.Cast<InvoiceRet>().ToList();
        }

        [Fact]
        public void InvoicesExportEveryRowWithItsWorkAndServiceOrders()
        {
            AddInvoiceRow("E-1", "Lakeside Pools", new DateTime(2024, 3, 7), "12 Shore Road");
            AddInvoiceRow("E-2", "Hilltop Country Club and Golf Resort of the Valley", new DateTime(2024, 11, 28), "400 Fairway Drive");
            // Each WORKORDERS row holds three quantity, rate and tax triples. The assertions
            // expect two lines from the first row and one from the second, so a triple whose
            // quantity is empty or NULL adds no line.
            Execute("INSERT INTO WORKORDERS VALUES ('E-1', 'Labor', '2', '45.00', 'T', '1', '67.50', 'T', '', NULL, NULL)");
            Execute("INSERT INTO WORKORDERS VALUES ('E-1', 'Cleaning', NULL, NULL, NULL, '', NULL, NULL, '3', '90.00', 'T')");
            // 'TAXABLE' is expected to come back as tax code TAX.
            Execute("INSERT INTO SERVICEORDERS VALUES ('E-1', 'Chlorine', '4', '12.50', 'TAXABLE')");
            Execute("INSERT INTO SERVICEORDERS VALUES ('E-2', 'Filter', '1', '89.00', 'NO')");

            string output = RunMenu("1");

            Assert.Contains("[SUCCESS] Invoices exported successfully.", output);
            Assert.True(File.Exists(Path.Combine(folder, "invoices.xml")));
            List<InvoiceRet> invoices = ReadBack();
            Assert.Equal(2, invoices.Count);

            InvoiceRet first = invoices.Single(i => i.CustomerRef.FullName == "Lakeside Pools");
            Assert.Equal("2024-03-07", first.TxnDate);
            Assert.Equal("12 Shore Road", first.BillAddress.Addr1);
            // Only this invoice is expected to carry the payment method Check; the second invoice
            // carries none.
            Assert.Equal("Check", first.PaymentMethodRef.FullName);
            InvoiceLineRet service = first.Items.OfType<InvoiceLineRet>().Single();
            Assert.Equal(new[] { "Chlorine", "4", "12.50", "TAX" },
                new[] { service.ItemRef.FullName, service.Quantity, service.Rate, service.SalesTaxCodeRef.FullName });
            InvoiceLineGroupRet[] groups = first.Items.OfType<InvoiceLineGroupRet>().ToArray();
            // Each WORKORDERS row is expected to become its own Work Order group, in row order.
            Assert.Equal(new[] { "Work Order", "Work Order" }, groups.Select(g => g.ItemGroupRef.FullName));
            Assert.Equal(new[] { "2 at 45.00, Norm Tax Code", "1 at 67.50, Over Tax Code" },
                groups[0].InvoiceLineRet.Select(l => l.Quantity + " at " + l.Rate + ", " + l.SalesTaxCodeRef.FullName));
            Assert.Equal(new[] { "3 at 90.00, Double Tax Code" },
                groups[1].InvoiceLineRet.Select(l => l.Quantity + " at " + l.Rate + ", " + l.SalesTaxCodeRef.FullName));

            InvoiceRet second = invoices.Single(i => i.CustomerRef.FullName.StartsWith("Hilltop"));
            // The 50-character customer name is expected to be cut to its first 41 characters,
            // ending at "of t".
            Assert.Equal("Hilltop Country Club and Golf Resort of t", second.CustomerRef.FullName);
            Assert.Equal("2024-11-28", second.TxnDate);
            Assert.Null(second.PaymentMethodRef);
            // Cast is used here rather than OfType, so any Work Order group on E-2, which has no
            // WORKORDERS row, would fail the test.
            Assert.Equal("Filter", second.Items.Cast<InvoiceLineRet>().Single().ItemRef.FullName);
        }

        [Fact]
        public void ChemicalsAddOneInvoicePerRow()
        {
            AddInvoiceRow("C-1", "Lakeside Pools", new DateTime(2024, 3, 7), null);
            AddInvoiceRow("C-2", "Hilltop Country Club", new DateTime(2024, 3, 8), null);
            AddInvoiceRow("C-3", "Riverside Spa", new DateTime(2024, 3, 9), null);

            string output = RunMenu("2");

            // Choice 2 is expected to log its progress as "Processing: Items".
            Assert.Contains("Processing: Items", output);
            Assert.Contains("[SUCCESS] Invoices exported successfully.", output);
            Assert.Equal(3, ReadBack().Count);
        }

        [Theory]
        [InlineData("1")]
        [InlineData("2")]
        public void MoreThanOneBatchOfRowsExportsEachInvoiceOnce(string answer)
        {
            // 1401 rows with only the invoice number and customer set. The count must match
            // exactly, so a row lost, or added twice, across batches fails the test.
            Execute("INSERT INTO invoices1 (CUST_INVOICE, CUST_BILL_TO) SELECT 'B-' || n, 'Customer ' || n FROM generate_series(1, 1401) AS n");

            RunMenu(answer);

            Assert.Equal(1401, ReadBack().Count);
        }

        [Fact]
        public void AnInvoiceThatQuickBooksRefusesIsReportedAsAnError()
        {
            AddInvoiceRow("E-1", "Lakeside Pools", new DateTime(2024, 3, 7), "12 Shore Road");
            // This address is 48 characters, over the stub's 41-character limit, so its add is
            // refused with code 3070 while E-1's add succeeds.
            AddInvoiceRow("E-2", "Hilltop Country Club", new DateTime(2024, 3, 8), "Unit 4, Fairway Business Park, 400 Fairway Drive");

            string output = RunMenu("1");

            Assert.Contains("QuickBooks refused 1 invoice(s): Error: The string \"Unit 4, Fairway Business Park, 400 Fairway Drive\" in the field \"Addr1\" is too long.", output);
            Assert.DoesNotContain("[SUCCESS]", output);
        }

        [Fact]
        public void AMissingCompanyFileStopsBeforeTheExport()
        {
            AddInvoiceRow("E-1", "Lakeside Pools", new DateTime(2024, 3, 7), null);
            // With the file gone, the stub's BeginSession throws. The test expects the export to
            // stop before any Processing line and the file not to be created again.
            File.Delete(FileLocations.QBCompanyFile);

            string output = RunMenu("1");

            Assert.Contains("[ERROR] An unexpected error occured: ", output);
            Assert.Contains("No Invoices imported from QuickBooks....Please continue.", output);
            Assert.Contains("Invoice log was not able to be read.", output);
            Assert.DoesNotContain("Processing:", output);
            Assert.False(File.Exists(FileLocations.QBCompanyFile));
        }

        [Fact]
        public void AnEmptyTableExportsNothing()
        {
            // No rows are inserted, so the company file must still hold no InvoiceRet.
            string output = RunMenu("1");

            Assert.Contains("No data was passed into the function...", output);
            Assert.DoesNotContain("[SUCCESS]", output);
            Assert.DoesNotContain("InvoiceRet", File.ReadAllText(FileLocations.QBCompanyFile));
        }
    }
}
