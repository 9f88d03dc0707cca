using System;
using System.Collections.Generic;

namespace renrono.QuickBooksDataExporter.Lib
{
    /// <summary>
    /// A QuickBooks record type whose records carry line items, read through an open company file.
    /// </summary>
    public abstract class QuickBooksObjectWithItemsBase
    {
        protected QuickBooksObjectWithItemsBase(QuickBooksIntegration openBook, Type retType, Type lineRetType, string itemsName, Logger logger)
        {
            OpenBook = openBook;
            LogApp = logger;
        }

        public QuickBooksIntegration OpenBook { get; private set; }
        public bool HasItems { get; protected set; }
        protected Logger LogApp { get; private set; }

        /// <summary>
        /// Reads every record of this type from the company file, keyed by its QuickBooks ID.
        /// </summary>
        public abstract Dictionary<string, object> RetrieveExistingQbItems();
    }
}
