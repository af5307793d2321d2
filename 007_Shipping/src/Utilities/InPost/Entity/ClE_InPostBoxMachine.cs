/*
 * Flattened view of one delivery point as the points lookup builds it, with address parts, a
 * ready-made description line, distance text and payment options.
 */
namespace Shipping.Utilities.InPost.Entity
{
    public class ClE_InPostBoxMachine
    {
        public string Name { get; set; }
        public ClE_DeliveryPointType Type { get; set; }
        public string PostCode { get; set; }
        public string Province { get; set; }
        public string Street { get; set; }
        public string BuildingNumber { get; set; }
        public string City { get; set; }
        public string Distance { get; set; }
        public string Description { get; set; }
        public bool PaymentAvailable { get; set; }
        public ClE_PaymentType PaymentType { get; set; }
    }
}
