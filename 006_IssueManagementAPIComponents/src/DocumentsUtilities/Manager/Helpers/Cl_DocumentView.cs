/*
 * Carries one document's display data as a plain property bag with no behavior: number, dates, net
 * and gross values, type, status, customer, flag and priority.
 */
using System;
using System.Data.SqlClient;

namespace IssueManagementAPI.Components.DocumentsUtilities.Manager.Helpers
{
    public class Cl_DocumentView
    {
        public bool IsBlockade { get; set; }
        public int DocumentId { get; set; }
        /// <summary>
        /// The nullable properties (number, relative document id, warehouse, end date) can be left
        /// without a value, while the non-nullable ones default to zero, false or DateTime.MinValue
        /// when unset.
        /// </summary>
        public int? DocumentNumber { get; set; }
        public DateTime DocumentDateIssued { get; set; }
        public string DocumentPersonIssued { get; set; }
        public decimal DocumentNetValue { get; set; }
        public decimal DocumentGrossValue { get; set; }
        public int DocumentType { get; set; }
        public int DocumentSubType { get; set; }
        public int? DocumentRelativeDocumentId { get; set; }
        public string DocumentRelativeDocumentFullNumber { get; set; }
        public string DocumentRemarks { get; set; }
        public int? DocumentWarehouseId { get; set; }
        public int DocumentStatus { get; set; }
        public DateTime? DocumentEndDate { get; set; }
        public string CustomerFullName { get; set; }
        public string CustomerSymbol { get; set; }
        public int CustomerId { get; set; }
        public int FlagId { get; set; }
        public string FlagText { get; set; }
        public int Priority { get; set; }
        public string DocumentFullNumber { get; set; }
    }
}
