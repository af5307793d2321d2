/*
 * Result shapes for the zzs_ism_ stored procedures that the unit of work reads through
 * Database.SqlQuery. EF6 fills each property from the result column of the same name, so renaming
 * a property breaks the mapping unless the procedure is changed to match. A NULL in a column
 * mapped to a non-nullable property fails materialization, so nullability here must follow what
 * each procedure can return.
 */
using System;

namespace IssueManagement.DAL
{
    /// <summary>
    /// Wynik zzs_ism_ReleatedDocumentGet: dokument główny powiązany z dokumentem.
    /// </summary>
    public class zzs_ism_ReleatedDocumentGet_Result
    {
        public int Id { get; set; }
        /// <summary>
        /// A text number, unlike the numeric Id.
        /// </summary>
        public string DocumentNumber { get; set; }
    }

    /// <summary>
    /// Podstawowe dane dokumentu (status, podtyp).
    /// </summary>
    public class ClE_DocumentBasicData
    {
        public int Id { get; set; }
        public int Subtype { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// Nullable, unlike Status, so the procedure may leave it empty.
        /// </summary>
        public int? StatusEx { get; set; }
    }

    /// <summary>
    /// Dokument z listy dokumentów do kompletacji.
    /// </summary>
    public class ClE_DocumentView
    {
        public int Id { get; set; }
        public string FullNumber { get; set; }
    }

    /// <summary>
    /// Dane dokumentu do listy kompletacji.
    /// </summary>
    public class ClE_DocumentData
    {
        public int DocumentId { get; set; }
        /// <summary>
        /// A number held as int, with the printable form in DocumentFullNumber.
        /// </summary>
        public int DocumentNumber { get; set; }
        public string DocumentFullNumber { get; set; }
        public DateTime DocumentDateIssued { get; set; }
        public string DocumentPersonIssued { get; set; }
        public decimal DocumentNetValue { get; set; }
        public decimal DocumentGrossValue { get; set; }
        public int DocumentType { get; set; }
        public int DocumentSubType { get; set; }
        /// <summary>
        /// The related-document columns are all nullable because a document may have no related
        /// document.
        /// </summary>
        public int? DocumentRelativeDocumentId { get; set; }
        public string DocumentRelativeDocumentFullNumber { get; set; }
        public int? DocumentRelativeDocumentType { get; set; }
        public string CustomerFullName { get; set; }
        public int? CustomerId { get; set; }
        public string CustomerSymbol { get; set; }
        public int? FlagId { get; set; }
        public string FlagText { get; set; }
        public int? Priority { get; set; }
        public string DocumentRemarks { get; set; }
        public int? DocumentWarehouseId { get; set; }
        public DateTime? DocumentEndDate { get; set; }
        public int DocumentStatus { get; set; }
        /// <summary>
        /// IsBlockade and AllowSaveIncomplete are nullable, so callers must treat null as a
        /// separate case from false.
        /// </summary>
        public bool? IsBlockade { get; set; }
        public bool? AllowSaveIncomplete { get; set; }
        public string GenerateDocumentType { get; set; }
        public string ShipmentTemplate { get; set; }
        /// <summary>
        /// Non-nullable, unlike the ShipmentTemplate text, so the procedure must always return a
        /// value here.
        /// </summary>
        public int ShipmentTemplateId { get; set; }
        public string AdditionalTextValue1 { get; set; }
        public string DocumentOriginalNumber { get; set; }
        public string TrVat { get; set; }
    }

    /// <summary>
    /// Dokument z jego dokumentami nadrzędnymi (do trzech poziomów).
    /// </summary>
    public class ClE_DocumentHistory
    {
        public int DocId { get; set; }
        /// <summary>
        /// The parent ids are non-nullable here, although ClE_DocumentRelation holds them as
        /// nullable. A missing level must come back as a value, not NULL.
        /// </summary>
        public int ParentDocumentId { get; set; }
        public int ParentOfParentDocumentId { get; set; }
        public int ParentOfParentOfParentId { get; set; }
        public bool? RetailInvoice { get; set; }
    }

    /// <summary>
    /// Wpis historii kompletacji dokumentu z danymi użytkownika.
    /// </summary>
    public class ClE_HistoryData
    {
        public int Id { get; set; }
        public int? DocumentId { get; set; }
        public int DocumentType { get; set; }
        public int? MainDocument { get; set; }
        /// <summary>
        /// A byte property expects a tinyint column, so another integer type in the procedure fails
        /// the mapping.
        /// </summary>
        public byte StatusId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Copied as raw bytes and not interpreted in this code.
        /// </summary>
        public byte[] Timestamp { get; set; }
        public int? UserId { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
    }

    /// <summary>
    /// Wpis historii kompletacji.
    /// </summary>
    public class ClE_History
    {
        public int Id { get; set; }
        public int? DocumentId { get; set; }
        public int? MainDocument { get; set; }
        /// <summary>
        /// Holds the same fields as ClE_HistoryData without DocumentType and the user's names.
        /// </summary>
        public byte StatusId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public byte[] Timestamp { get; set; }
        public int? UserId { get; set; }
    }

    /// <summary>
    /// Moduł systemu i jego użytkownik.
    /// </summary>
    public class ClE_UsedModuleData
    {
        public string Module { get; set; }
    }

    /// <summary>
    /// Termin płatności dokumentu.
    /// </summary>
    public class ClE_PaymentDocumentData
    {
        public DateTime? TradeCreditTerm { get; set; }
    }

    /// <summary>
    /// Pozycja dokumentu różnicowego (kolumny dok_Pozycja i jednostki).
    /// </summary>
    public class ClE_DifferentialLineData
    {
        /// <summary>
        /// Property names keep the procedure's column names, so the ob_ and ss_ prefixes are part
        /// of the mapping contract.
        /// </summary>
        public int ob_TowId { get; set; }
        public decimal ob_IloscMag { get; set; }
        public decimal ss_Przel { get; set; }
        public string ob_Jm { get; set; }
        public decimal ob_CenaBrutto { get; set; }
        public decimal ob_CenaNetto { get; set; }
        public string ob_Opis { get; set; }
        public decimal ob_Rabat { get; set; }
        public int ob_VatId { get; set; }
    }
}
