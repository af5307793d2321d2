using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace IssueManagement.DAL
{
    /// <summary>
    /// Numer seryjny zapisany na linii dokumentu systemu.
    /// </summary>
    [Table("tb_ism_SerialNumberLine")]
    public class ClE_SerialNumberLine
    {
        public int Id { get; set; }
        public int SystemLineId { get; set; }
        public string SerialNumber { get; set; }
        public DateTime InsertDate { get; set; } = DateTime.Now;
    }
}
