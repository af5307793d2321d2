using System.Collections.Generic;

namespace elmeTia.SystemInterfaces.Document
{
    /// <summary>
    /// Dokument systemu sprzedaży: jego typ i pola własne (nazwa pola -> wartości).
    /// </summary>
    public interface I_Document
    {
        E_DocumentType DocumentType { get; }

        I_DocumentOwnFields OwnFields { get; }
    }

    /// <summary>
    /// Pola własne dokumentu; null, gdy dokument nie ma pola o tej nazwie.
    /// </summary>
    public interface I_DocumentOwnFields
    {
        IEnumerable<I_DocumentOwnFieldValue> this[string vrpOwnFieldName] { get; }
    }

    public interface I_DocumentOwnFieldValue
    {
        object Value { get; }
    }
}
