/*
 * Maps one row of tb_ism_Buffer for a scanned document line. A row holds either the line's current
 * ordered and scanned quantities or a history entry, and it owns its scanned serial numbers.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace IssueManagement.DAL
{
    /// <summary>
    /// Wiersz bufora skanowania dokumentu: bieżący stan linii albo wpis historii (IsHistory).
    /// </summary>
    [Table("tb_ism_Buffer")]
    public class ClE_Buffer
    {
        public int Id { get; set; }
        public int SystemDocumentId { get; set; }
        public int LineId { get; set; }
        public int ProductId { get; set; }
        public decimal Quantity { get; set; }
        public decimal Scanned { get; set; }
        public bool IsHistory { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// Starts as an empty list, so serial numbers can be added before the row is saved. Because
        /// it is virtual, EF6 can lazy-load it through a proxy.
        /// </summary>
        public virtual ICollection<ClE_SerialNumberBuffer> BufferedSerialNumbers { get; set; } = new List<ClE_SerialNumberBuffer>();
    }
}
