using System;

namespace renrono.QuickBooksDataExporter.Lib
{
    /// <summary>
    /// Writes progress lines to the console.
    /// </summary>
    public class Logger
    {
        public void Log(string message)
        {
            Console.WriteLine(message);
        }
    }
}
