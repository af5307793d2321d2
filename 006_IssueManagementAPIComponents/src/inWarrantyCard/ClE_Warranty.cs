/*
 * Entity for one saved warranty card in tb_war_Warranty. It ties a document and a customer to the
 * card's lines. Cl_WarrantyCardAPI sets Printed after printing the card, or recomputes it from the
 * card's serials.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace inWarrantyCard.DAL
{
    /// <summary>
    /// Karta gwarancyjna zapisana dla dokumentu.
    /// </summary>
    [Table("tb_war_Warranty")]
    public class ClE_Warranty
    {
        public int Id { get; set; }
        public int SystemDocumentId { get; set; }
        public string SystemDocumentNumber { get; set; }
        public int SystemCustomerId { get; set; }
        public DateTime IssueDate { get; set; }
        public bool Printed { get; set; }
        /// <summary>
        /// Starts empty, so InsertWarrantyCard can add lines before the card is saved.
        /// </summary>
        public virtual ICollection<ClE_Line> WarrantyLineList { get; set; } = new List<ClE_Line>();
    }
}
