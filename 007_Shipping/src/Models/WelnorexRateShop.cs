/*
 * Defines a named rate-shop record for one company and user, with a destination region, a maximum
 * number of delivery days and a list of shipping methods; RateShopShipping starts null, and
 * isActive starts true.
 */
namespace Shipping.Models
{
    public class WelnorexRateShop
    {
        public int UserId { get; set; }
        public int CompanyId { get; set; }
        public int Id { get; set; }
        public string? Name { get; set; }
        public int DestinationRegionId { get; set; }
        public string? Description { get; set; }
        public int MaxDeliveryDays { get; set; }
        public string insertedBy { get; set; }
        public int insertedUserID { get; set; }
        public DateTime insertDate { get; set; }
        public int updateUserID { get; set; }
        public DateTime updateDate { get; set; }
        public bool isActive { get; set; } = true;
        public bool isDeleted { get; set; }
        public List<RateShopShippingMethod> RateShopShipping { get; set; }
    }
   
}
