/*
 * Data holder for a document row: header data, customer, flags, completion status and timing,
 * mostly as plain properties. The numeric Type and Status are also exposed as enum casts with
 * readable text. TypeName comes from the enum name and StatusName maps to fixed Polish labels.
 * CompletionTime formats the span between StartDate and EndDate as hh:mm:ss.
 */
using System;


using System.Linq;

using System.Text;


namespace IssueManagementAPI.Components.DocumentsUtilities.Entity
{
    using IssueManagementAPI.Components.DocumentsUtilities.Utilities;

    using elmeTia.Document.Utilities;

    public class ClE_Document
    {
        public int Id { get; set; }

        public string Number { get; set; }

        public string FullNumber { get; set; }

        public string TrVat { get; set; }

        public string OriginalNumber { get; set; }

        public DateTime DraftDate { get; set; }

        public string Drafted { get; set; }

        public decimal ValueNet { get; set; }

        public decimal ValueGross { get; set; }

        /// <summary>
        /// A value with no named E_Type member gives the number as text, as Enum.ToString does.
        /// </summary>
        public string TypeName => TypeEnum.ToString();

        public int Type { get; set; }

        public int SubType { get; set; }

        /// <summary>
        /// An unchecked cast: any int is accepted, named member or not.
        /// </summary>
        public E_Type TypeEnum => (E_Type) Type;

        public int DocumentRelativeId { get; set; }

        public string DocumentRelative { get; set; }

        public int DocumentRelativeType { get; set; }

        public byte Status { get; set; }

        public string StatusName
        {
            get
            {
                // Status is a byte cast to E_DocumentStatus; any value outside these four cases
                // gets the error label.
                switch ((E_DocumentStatus)Status)
                {
                    case E_DocumentStatus.Uncompleted:
                        return "Nieskompletowano";
                    case E_DocumentStatus.Completed:
                        return "Skompletowano";
                    case E_DocumentStatus.CompletedTooMuch:
                        return "Skompletowano więcej";
                    case E_DocumentStatus.Ignored:
                        return "Zignorowano";
                    default:
                        return "Wystąpił błąd";
                }

            }
        }

        public E_DocumentStatus StatusEnum => (E_DocumentStatus) Status;

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string CompletionTime
        {
            get
            {
                if (StartDate != null && EndDate != null)
                {
                    // Only Hours, Minutes and Seconds are read, so whole days are dropped: a span
                    // of 1 day 2 h 5 min 7 s prints 02:05:07.
                    TimeSpan complTime = (TimeSpan) (EndDate - StartDate);
                    StringBuilder sb = new StringBuilder();

                    // A leading zero is added for values under 10, so 3 h 4 min 5 s becomes
                    // 03:04:05.
                    if (complTime.Hours < 10) sb.Append(0);
                    sb.Append(complTime.Hours.ToString() + ":");

                    if (complTime.Minutes < 10) sb.Append(0);
                    sb.Append(complTime.Minutes.ToString() + ":");

                    if (complTime.Seconds < 10) sb.Append(0);
                    sb.Append(complTime.Seconds);

                    return sb.ToString();
                }

                // Null when either timestamp is missing.
                return null;
            }
        }

        public string CustomerFullName { get; set; }

        public string User { get; set; }

        public int FlagId { get; set; }

        public string FlagText { get; set; }

        public int PriorityId { get; set; }

        public int DocumentStatus { get; set; }

        public int WarehouseId { get; set; }

        public string CustomerSymbol { get; set; }

        public int CustomerId { get; set; }

        public string Description { get; set; }

        public bool IsBlocked { get; set; }

        public DateTime? DateEndDelivery { get; set; }

        public bool AllowSaveIncomplete { get; set; }

        public string GenerateDocumentType { get; set; }

        public string ShipmentTemplate { get; set; }

        public int ShipmentTemplateId { get; set; }

        public string AdditionalTextValue1 { get; set; }

        public string Remarks { get; set; }
    }
}
