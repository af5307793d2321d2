namespace elmeTia.SystemInterfaces.Document
{
    /// <summary>
    /// Wczytuje dokument po identyfikatorze albo z obiektu dokumentu Sfery.
    /// </summary>
    public interface I_DocumentFactory
    {
        I_Document LoadDocument(object vrpDocument);
    }
}
