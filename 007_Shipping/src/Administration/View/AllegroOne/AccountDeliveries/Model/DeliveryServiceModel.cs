/*
 * One service of an Allegro delivery method, carrying its method's DeliveryMethodId and its own
 * active flag.
 */
namespace Shipping.Administration.View.AllegroOne.AccountDeliveries.Model
{
    public class DeliveryServiceModel
    {
        public string DeliveryMethodId { get; set; }
        public string ServiceName { get; set; }
        public string ServiceDescription { get; set; }
        public bool IsActive { get; set; }
    }
}
