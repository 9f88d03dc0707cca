using System.Configuration;

namespace renrono.QuickBooksDataExporter
{
    /// <summary>
    /// Where the QuickBooks company file is and the folder that invoices.xml is written to, from
    /// the program's App.config; FilePath ends with a path separator.
    /// </summary>
    public static class FileLocations
    {
        private static readonly KeyValueConfigurationCollection Settings =
            ConfigurationManager.OpenExeConfiguration(typeof(FileLocations).Assembly.Location).AppSettings.Settings;

        public static string QBCompanyFile { get; set; } = Settings["QBCompanyFile"].Value;
        public static string FilePath { get; set; } = Settings["FilePath"].Value;
    }
}
