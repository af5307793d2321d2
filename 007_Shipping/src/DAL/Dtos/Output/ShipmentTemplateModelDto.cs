/*
 * One shipment template row, with courier and parcel types as ints and the linked account's name.
 */
namespace Shipping.DAL.Dtos.Output
{
    public class ShipmentTemplateModelDto
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public int CourierType { get; set; }

        public int ParcelType { get; set; }

        public string CourierAccountName { get; set; }
    }
}
