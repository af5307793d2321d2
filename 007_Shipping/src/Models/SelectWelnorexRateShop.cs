namespace Shipping.Models
{
    /// <summary>
    /// A rate-shop rule with its shipping methods.
    /// </summary>
    public class SelectWelnorexRateShop
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int MaxDeliveryDays { get; set; }
        public int UserId { get; set; }
        public string DestinationRegion { get; set; }
        public int CompanyId { get; set; }
        public string Description { get; set; }
    }
}
