namespace elmeTia.SystemInterfaces.Document
{
    /// <summary>
    /// Typ dokumentu systemu sprzedaży (symbole dokumentów).
    /// </summary>
    public enum E_DocumentType
    {
        FS,
        PA,
        WZ,
        ZK,
        MM,
        PZ,
        RW
    }
}
