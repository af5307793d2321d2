/*
 * Holds a packing-list layout for a user, company and shipping setup: header and footer HTML and
 * image URLs, header, pick-list and packing-center texts, and nullable flags choosing which fields
 * appear, such as SKU, barcodes, location, amount, memo and gift message. PackingListImages stores
 * images attached to a layout through PackingListID, with a flag marking header images.
 */
using System;

namespace Shipping.Models
{
    public class PackingList
    {
        public int ID { get; set; }
        public int UserID { get; set; }
        public int CompanyID { get; set; }
        public int ShippingID { get; set; }
        public string  HeaderHtml { get; set; }
        public string HeaderImageUrl {  get; set; }
        public string FooterHtml { get; set; }
        public string FooterImageUrl { get; set; }
        public string PackingHeader { get; set; }
        public string PickList { get; set; }
        public string PackingCenter { get; set; }
        /// <summary>
        /// The toggles are nullable but default to false, so a new layout has each one false rather
        /// than null.
        /// </summary>
        public bool? IsSku { get; set; } = false;
        public bool? IsSkuBarcode { get; set; } = false;
        public bool? IsLocation { get; set; } = false;
        public bool? IsImagexRef3 { get; set; } = false;
        public bool? IsOrderIdBarcode { get; set; } = false;
        public bool? IsAmount { get; set; } = false;
        public bool? IsMemo{ get; set; } = false;
        public bool? IsGiftMsg { get; set; } = false;
        /// <summary>
        /// IsActive starts true and CreatedDate at the current UTC time; ModifiedDate stays null
        /// until set.
        /// </summary>
        public bool IsActive { get; set; } = true;
        public DateTime CreatedDate { get; set; } = DateTime.UtcNow;
        public DateTime? ModifiedDate { get; set; }

    }

    public class PackingListImages
    {
        public int ID {  get; set; }
        public int PackingListID {  get; set; }
        public string ImageUrl { get; set; }
        public string AltImagetext { get; set; }
        /// <summary>
        /// Unlike PackingList.IsActive, an image starts with IsActive false, as well as
        /// IsHeaderImage and IsDeleted false.
        /// </summary>
        public bool? IsHeaderImage { get; set; } = false;
        public bool? IsDeleted { get; set; } = false;
        public bool? IsActive { get; set; } = false;
        public DateTime CreatedDate { get; set; } = DateTime.UtcNow;
        public DateTime? ModifiedDate { get; set; }
    }
}
