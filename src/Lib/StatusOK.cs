namespace renrono.QuickBooksDataExporter.Lib
{
    /// <summary>
    /// Overall outcome of a reply: every result succeeded, none did, or some of each.
    /// </summary>
    public enum StatusOK
    {
        Success,
        Failure,
        Mixed,
    }
}
