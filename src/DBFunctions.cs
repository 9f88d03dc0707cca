/*
 * Loads the ClarionDatabase connection string and provider name from the executable's config once,
 * on first use of the class. GetData runs one SQL query with them and returns every row it yields
 * in a new DataTable.
 */
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Npgsql;

namespace renrono.QuickBooksDataExporter
{
    /// <summary>
    /// Reads the Clarion application's tables through the database that App.config names.
    /// </summary>
    public static class DBFunctions
    {
        /// <summary>
        /// With no ClarionDatabase entry this is null, and the two initializers below then throw on
        /// first use of the class, as a TypeInitializationException.
        /// </summary>
        private static readonly ConnectionStringSettings Database =
            ConfigurationManager.OpenExeConfiguration(typeof(DBFunctions).Assembly.Location).ConnectionStrings.ConnectionStrings["ClarionDatabase"];

        public static string ConnectionString { get; set; } = Database.ConnectionString;

        /// <summary>"Npgsql" for PostgreSQL, "System.Data.SqlClient" for SQL Server.</summary>
        public static string ProviderName { get; set; } = Database.ProviderName;

        public static DataTable GetData(string sql)
        {
            // Any provider name other than exactly "Npgsql" selects SQL Server.
            DbProviderFactory factory = ProviderName == "Npgsql" ? NpgsqlFactory.Instance : SqlClientFactory.Instance;
            using (DbConnection connection = factory.CreateConnection())
            using (DbCommand command = connection.CreateCommand())
            using (DbDataAdapter adapter = factory.CreateDataAdapter())
            {
                connection.ConnectionString = ConnectionString;
                command.CommandText = sql;
                adapter.SelectCommand = command;
                DataTable table = new DataTable();
                // Fill opens the closed connection itself and closes it again afterwards.
                adapter.Fill(table);
                return table;
            }
        }
    }
}
