using System.ComponentModel.DataAnnotations.Schema;

namespace inWarrantyCard.DAL
{
    /// <summary>
    /// Numer seryjny linii karty gwarancyjnej i znacznik wydruku.
    /// </summary>
    [Table("tb_war_SerialNumber")]
    public class ClE_SerialNumber
    {
        public int Id { get; set; }
        public int LineId { get; set; }
        public int Order { get; set; }
        public string SerialNumber { get; set; }
        public bool Printed { get; set; }
    }
}
