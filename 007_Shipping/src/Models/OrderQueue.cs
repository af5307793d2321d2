/*
 * Defines a named order queue for a user and company, tied to a required warehouse and optionally
 * to a shipping profile, with normal-display, default and deleted flags.
 */
using System.ComponentModel.DataAnnotations;
using Shipping.Models.Lookups;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shipping.Models
{
    public class OrderQueue
    {
        [Key]
        public int ID { get; set; }
        public int UserID{ get; set; }
        public int CompanyID { get; set; }
        [Required]
        public string Name { get; set; }
        /// <summary>
        /// ShippingProfileID is nullable, so a queue may have no profile, while WareHouseID must
        /// always be set.
        /// </summary>
        [ForeignKey("ShippingProfileID")]
        public int? ShippingProfileID { get; set; }
        [Required]
        [ForeignKey("WareHouseID")]
        public int WareHouseID { get; set; }
        [Required]
        public bool IsNormalDisplay { get; set; }

        public bool IsDefault { get; set; }
        public bool IsDeleted { get; set; }


    }

}
