/*
 * Rate-shop rule built on BaseRequest: a name, destination region, maximum delivery days, a list
 * of RateShopShippingMethod entries and audit fields.
 */
using Shipping.Models;

namespace Shipping.Requests
{
    public class WelnorexRateShopRequest : BaseRequest
    {
        public int UserId { get; set; }
        public int CompanyId { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public int DestinationRegionId { get; set; }
        public string Description { get; set; }
        public int MaxDeliveryDays { get; set; }
        public bool isActive { get; set; } = true;
        public string insertedBy { get; set; }
        public int insertedUserID { get; set; }
        public DateTime insertDate { get; set; }
        public int updateUserID { get; set; }
        public DateTime updateDate { get; set; }
        public bool isDeleted { get; set; }
        /// <summary>
        /// RateShopShipping has no initialiser, so it is null unless the caller supplies a list.
        /// </summary>
        public List<RateShopShippingMethod> RateShopShipping { get; set; }
    }
}
