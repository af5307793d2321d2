namespace elmeTia.Document.Utilities
{
    /// <summary>
    /// Filtr wczytywania dokumentów.
    /// </summary>
    public class Cl_DocumentFilter
    {
        public int DocumentId { get; set; }
    }
}
