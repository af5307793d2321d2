using System.Collections.Generic;

namespace Shipping.Administration.View.AllegroOne.AccountDeliveries.Model
{
    /// <summary>
    /// Row of the delivery methods grid of an Allegro account.
    /// </summary>
    public class DeliveryModel
    {
        public int Id { get; set; }
        public int AccountId { get; set; }
        public string DeliveryMethodId { get; set; }
        public string DeliveryName { get; set; }
        public string DeliveryDescription { get; set; }
        public string DeliveryType { get; set; }
        public bool IsActive { get; set; }
        public IEnumerable<DeliveryServiceModel> DeliveryServices { get; set; }
    }
}
