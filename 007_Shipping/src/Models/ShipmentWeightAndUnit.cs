/*
 * Pairs a decimal parcel weight with its unit text for one shipment method and type, plus an
 * active flag.
 */
namespace Shipping.Models
{
    public class ShipmentWeightAndUnit
    {
        public int ID { get; set; }
        public int ShipmentMethodID { get; set; }
        public string ShipmentType { get; set; }
        public decimal ParcelWeight { get; set; }
        public string WeightUnit { get; set; }
        public bool isActive { get; set; }
    }
}
