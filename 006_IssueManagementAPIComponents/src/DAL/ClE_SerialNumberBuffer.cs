/*
 * Maps one serial number scanned into a buffer row. BufferId is the foreign key behind the Buffer
 * navigation.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace IssueManagement.DAL
{
    /// <summary>
    /// Numer seryjny zeskanowany do wiersza bufora.
    /// </summary>
    [Table("tb_ism_SerialNumberBuffer")]
    public class ClE_SerialNumberBuffer
    {
        public int Id { get; set; }
        public int BufferId { get; set; }
        public string SerialNumber { get; set; }
        /// <summary>
        /// Set from the local clock when the object is built, not when it is saved.
        /// </summary>
        public DateTime InsertDate { get; set; } = DateTime.Now;
        [ForeignKey(nameof(BufferId))]
        public virtual ClE_Buffer Buffer { get; set; }
    }
}
