/*
 * Holds three optional ID strings for sender address, recipient address and parcel; each is null
 * until set.
 */
namespace Shipping.Models
{
    public class ShipmentByID
    {
        public string? FromAddressID { get; set; }
        public string? ToAddressID { get; set; }
        public string? ParcelID { get; set; }

    }
}
