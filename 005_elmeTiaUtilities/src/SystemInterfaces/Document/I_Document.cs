using System;
using System.Collections.Generic;

namespace elmeTia.SystemInterfaces.Document
{
    /// <summary>
    /// Dokument systemu sprzedaży: jego typ i pola własne (nazwa pola -> wartości).
    /// </summary>
    public interface I_Document
    {
        int Id { get; }

        E_DocumentType DocumentType { get; }

        E_DocumentSubtype DocumentSubtype { get; }

        E_DocumentStatus Status { get; set; }

        string FullNumber { get; }

        int CustomerId { get; set; }

        int WarehouseId { get; }

        DateTime IssueDate { get; }

        string PersonIssuedName { get; set; }

        /// <summary>
        /// Pola dokumentu Sfery po nazwie (np. "PlatnoscKredytKwota", "PozycjeBrakujace").
        /// </summary>
        I_DocumentFields DocumentField { get; }

        I_DocumentOwnFields OwnFields { get; }

        IEnumerable<I_DocumentPosition> Positions { get; }
    }

    public interface I_DocumentFields
    {
        object this[string vrpFieldName] { get; set; }
    }

    /// <summary>
    /// Pola własne dokumentu; null, gdy dokument nie ma pola o tej nazwie.
    /// </summary>
    public interface I_DocumentOwnFields : IEnumerable<I_DocumentOwnField>
    {
        IEnumerable<I_DocumentOwnFieldValue> this[string vrpOwnFieldName] { get; }

        I_DocumentOwnField this[int vrpOwnFieldId] { get; }
    }

    public interface I_DocumentOwnField
    {
        string Symbol { get; }

        object Value { get; set; }
    }

    public interface I_DocumentOwnFieldValue
    {
        object Value { get; }
    }
}
