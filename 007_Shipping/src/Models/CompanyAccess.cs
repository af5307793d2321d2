using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
    /// <summary>
    /// The base company whose stock a company sees (table CompanyAccess).
    /// </summary>
    public class CompanyAccess
    {
        [Key]
        public int UID { get; set; }
        public int BaseComp { get; set; }
    }
}
