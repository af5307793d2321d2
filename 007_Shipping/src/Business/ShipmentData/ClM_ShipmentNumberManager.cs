/*
 * Declares an empty internal manager class with a no-op constructor.
 */
namespace Shipping.Business.ShipmentData
{
    internal class ClM_ShipmentNumberManager
    {
        public ClM_ShipmentNumberManager()
        {
            
        }
    }
}
