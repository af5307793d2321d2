namespace elmeTia.SystemInterfaces.Document
{
    /// <summary>
    /// Stan dokumentu systemu sprzedaży.
    /// </summary>
    public enum E_DocumentStatus
    {
        Accepted
    }
}
