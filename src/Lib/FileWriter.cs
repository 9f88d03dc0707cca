/*
 * Makes a per-run export folder on the desktop and writes text files into it line by line.
 * CreateFolder creates the parent folder when absent, then a child named from the local time to
 * the second, and returns its full path. WriteListToFile and WriteLogFile each take any path,
 * overwrite an existing file and share no state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace renrono.QuickBooksDataExporter.Lib
{
    public static class FileWriter
    {
        #region operational methods
        public static string CreateFolder()
        {
            string DesktopFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            string mainFolder = Path.Combine(DesktopFolder, "veldarexQBExport");

            if (!Directory.Exists(mainFolder))
            {
                Directory.CreateDirectory(mainFolder);
            }

            // The stamp has one-second resolution, so two calls in the same second get the same
            // path; CreateDirectory just returns an existing folder.
            string sessionFolder = Path.Combine(mainFolder, string.Format("{0:yyyy-MM-dd_HH_mm_ss}", DateTime.Now));
            System.Console.WriteLine("sessionfolder: " + sessionFolder);
            var rtnDI = Directory.CreateDirectory(sessionFolder);
            return rtnDI.FullName;
        }

        /// <summary>
        /// Write data with headers passed.
        /// </summary>
        /// <param name="headerList"></param>
        /// <param name="data"></param>
        public static void WriteListToFile(List<string> headerList, List<string> data, string fileName)
        {
            using (StreamWriter csvWriter = new StreamWriter(fileName))
            {
                StringBuilder headerRow = new StringBuilder();
                // First() throws InvalidOperationException on an empty header list. Headers a and
                // b become "a","b".
                headerRow.Append(string.Format("\"{0}\"", headerList.First()));
                for (int i = 1; i < headerList.Count(); i++)
                {
                    headerRow.Append(string.Format(",\"{0}\"", headerList[i]));
                }
            
                csvWriter.WriteLine(headerRow.ToString());
                // Rows are written unchanged, so each must already be a formatted CSV line.
                data.ForEach(row => csvWriter.WriteLine(row));
            }

        }            

        #endregion
        #region duplicate wizard built methods

        public static void WriteLogFile(List<string> data, string fileName)
        {
            using (StreamWriter csvWriter = new StreamWriter(fileName))
            {
                foreach (string row in data)
                {
                    csvWriter.WriteLine(row);
                }

            }

        }
        #endregion
    }
}
