/*
 * Single-letter shipment type codes; both FedEx creators send the country code "K".
 */
namespace Shipping.Utilities.FedEx.Constants
{
    public class Cl_FedExShipmentType
    {
        public const string cnsCountryShipment = "K";
        public const string cnsLocalShipment = "L";
    }
}
