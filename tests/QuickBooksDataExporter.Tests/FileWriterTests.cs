/*
 * Exercises FileWriter against a throwaway folder under the system temp directory. Each test
 * instance makes its own uniquely named folder in the constructor. Dispose deletes that folder
 * with everything inside and puts HOME back, because the session-folder test points HOME at the
 * temp folder so the Desktop lookup lands there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using renrono.QuickBooksDataExporter.Lib;
using Xunit;

namespace QuickBooksDataExporter.Tests
{
    public class FileWriterTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "qbexport-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured before any test changes it. If HOME was unset this is null, and setting it back
        /// to null removes the variable again.
        /// </summary>
        private readonly string home = Environment.GetEnvironmentVariable("HOME");

        public FileWriterTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("HOME", home);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void WriteListToFileQuotesTheHeadersAndWritesTheRowsAsGiven()
        {
            string file = Path.Combine(folder, "customers.csv");
            // The longer pre-existing content checks that the export replaces the file rather than
            // writing over its start, since leftover text would show up as an extra or longer
            // line.
            File.WriteAllText(file, "an older export that is much longer than the new one\n");

            // Only the header strings get wrapped in quotes. Row strings are taken as finished CSV
            // lines and come back unchanged, embedded quotes and commas included.
            FileWriter.WriteListToFile(new List<string> { "Name", "City" }, new List<string> { "Lakeside Pools,Springfield", "\"Hilltop, Inc\",Shelbyville" }, file);

            Assert.Equal(new[] { "\"Name\",\"City\"", "Lakeside Pools,Springfield", "\"Hilltop, Inc\",Shelbyville" }, File.ReadAllLines(file));
        }

        [Fact]
        public void WriteLogFileWritesOneLinePerEntry()
        {
            string file = Path.Combine(folder, "export.log");

            FileWriter.WriteLogFile(new List<string> { "Invoice first pass of up to 3000", "Invoice remaining 1" }, file);

            Assert.Equal(new[] { "Invoice first pass of up to 3000", "Invoice remaining 1" }, File.ReadAllLines(file));
        }

        [Fact]
        public void CreateFolderMakesADatedSessionFolderUnderTheExportFolderOnTheDesktop()
        {
            Environment.SetEnvironmentVariable("HOME", folder);
            // The session folder is expected under HOME's Desktop, so that folder is created
            // inside the temp folder first.
            Directory.CreateDirectory(Path.Combine(folder, "Desktop"));

            string session = FileWriter.CreateFolder();

            Assert.True(Directory.Exists(session));
            Assert.Equal(Path.Combine(folder, "Desktop", "veldarexQBExport"), Path.GetDirectoryName(session));
            // The session name is a four-digit group and two two-digit groups joined by dashes,
            // then an underscore and three two-digit groups joined by underscores.
            Assert.Matches(@"^\d{4}-\d{2}-\d{2}_\d{2}_\d{2}_\d{2}$", Path.GetFileName(session));
        }
    }
}
