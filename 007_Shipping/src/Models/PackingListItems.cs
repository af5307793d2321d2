/*
 * Shapes printable packing-list data: PackingListItems is one line with its ids, quantity and
 * price held as strings, and PackingListReport gathers recipient, payment, gift and total fields
 * for one order together with its lines.
 */
using System.Collections.Generic;

namespace Shipping.Models
{
    public class PackingListItems
    {
        /// <summary>
        /// Every value is a string, so quantity and price are held as text, not numbers.
        /// </summary>
        public string ItemID { get; set; }
        public string ItemNumber { get; set; } = string.Empty;
        public string ItemDesc { get; set; }
        public string Qty { get; set; }
        /// <summary>
        /// SKU, Location, Xref and ItemNumber default to empty, while the other fields may be null.
        /// </summary>
        public string SKU { get; set; } = string.Empty;
        public string Location { get; set; } = string.Empty;
        public string Price { get; set; }
        public string Xref { get; set; } = string.Empty;

        public string Title { get; set; }
        public string QbCode { get; set; }
    }

    public class PackingListReport
    {
        public PackingListReport()
        {
            // Only items is created here; packingListItems, the second list, stays null until
            // assigned.
            this.items = new List<PackingListItems>();
        }

        public string recipientName { get; set; }
        public string recipientAddressStreets { get; set; }
        public string AddressCityState { get; set; }
        public string AddressCountryDesc { get; set; }
        public string DatePaid { get; set; }
        public string RecordID { get; set; }
        public string GiftFrom { get; set; }
        public string GiftMsg { get; set; }
        /// <summary>
        /// Shipping, Tax, Discount and TotalAmount are text fields like the rest of the report.
        /// </summary>
        public string Shipping { get; set; }
        public string Tax { get; set; }
        public string Discount { get; set; }
        public string TotalAmount { get; set; }
        public List<PackingListItems> items { get; set; }

        public string ShippingId { get; set; }
        public string Marketplace { get; set; }
        public List<PackingListItems> packingListItems { get; set; }
        public string ShippingType { get; set; }
    }

}
