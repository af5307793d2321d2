/*
 * Holds one rate-shop shipping method row: a sequence number, a weight range and unit, box
 * dimensions, ship method and profile references, and audit fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shipping.Models
{
    public class RateShopShippingMethod
    {
        public int CompanyID { get; set; }
        public int UserId { get; set; }
        public int Id { get; set; }
        public int SeqNo { get; set; }
        public int WelnorexRateShopId { get; set; }
        /// <summary>
        /// Both limits are nullable, and nothing here checks that From is not above To.
        /// </summary>
        public decimal? WeightLimitFrom { get; set; }
        public decimal? WeightLimitTo { get; set; }
        public int WeightUnitId { get; set; }
        /// <summary>
        /// [NotMapped] tells Entity Framework to leave this list out of the database mapping, so it
        /// exists only in memory; the mapped ShipProfileId is a string, and this class does no
        /// conversion between the two.
        /// </summary>
        [NotMapped]
        public List<int> ShipProfileIds { get; set; }
        public int ShipMethodId { get; set; }
        public string ShipProfileId { get; set; }
        public string insertedBy { get; set; }
        public int insertedUserID { get; set; }
        /// <summary>
        /// insertDate and updateDate have no initializer, so a new instance holds DateTime.MinValue
        /// in both until set.
        /// </summary>
        public DateTime insertDate { get; set; }
        public int updateUserID { get; set; }
        public DateTime updateDate { get; set; }
        public bool isDeleted { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Depth { get; set; }
        public bool isActive { get; set; } = true;
    }
}
