/*
 * Entity Framework entity for one warranty card line, mapped to tb_war_Line. It holds product data
 * copied from a document line and owns its serial numbers, which Cl_WarrantyCardAPI loads through
 * SerialNumberList.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace inWarrantyCard.DAL
{
    /// <summary>
    /// Linia karty gwarancyjnej.
    /// </summary>
    [Table("tb_war_Line")]
    public class ClE_Line
    {
        public int Id { get; set; }
        public int WarrantyId { get; set; }
        public int Order { get; set; }
        public string EAN { get; set; }
        public string Name { get; set; }
        public decimal Quantity { get; set; }
        public string Symbol { get; set; }
        public int SystemDocumentLineId { get; set; }
        public int SystemProductId { get; set; }
        public string Manufacturer { get; set; }
        /// <summary>
        /// Starts as an empty list, so serials can be added to a new line before it is saved. The
        /// property is virtual, which lets EF6 lazy-load it.
        /// </summary>
        public virtual ICollection<ClE_SerialNumber> SerialNumberList { get; set; } = new List<ClE_SerialNumber>();
    }
}
