/*
 * Fixed summary: the read-only lineItemsSent getter always returns ALL and has no setter.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Order
{
    public class ShipmentSummary
    {
        public string lineItemsSent
        {
            get
            {
                return "ALL";
            }
        }

    }
}
