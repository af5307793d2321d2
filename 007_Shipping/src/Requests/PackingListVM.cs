/*
 * Holds one packing-list layout tied to user, company and shipping profile. It has header and
 * footer HTML and image URLs, and text sections for header, pick list and center. A set of
 * nullable Is* flags completes it.
 */
namespace Shipping.Requests
{
    public class PackingListVM
    {
        public int ID { get; set; }
        public int UserID { get; set; }
        public int CompanyID { get; set; }
        public int ShippingProfileID { get; set; }

        public string HeaderHtml { get; set; }

        public string HeaderImageUrl { get; set; }

        public string FooterHtml { get; set; }
        public string FooterImageUrl { get; set; }

        public string PackingHeader { get; set; }
        public string PickList { get; set; }

        public string PackingCenter { get; set; }

        /// <summary>
        /// The Is* flags are nullable but start as false, so null appears only when a caller sets
        /// it.
        /// </summary>
        public bool? IsSku { get; set; } = false;

        public bool? IsSkuBarcode { get; set; } = false;

        public bool? IsLocation { get; set; } = false;

        public bool? IsImagexRef3 { get; set; } = false;
        public bool? IsOrderIdBarcode { get; set; } = false;
        public bool? IsAmount { get; set; } = false;
        public bool? IsMemo { get; set; } = false;
        public bool? IsGiftMsg { get; set; } = false;

        /// <summary>
        /// IsActive starts true; CreatedDate takes the UTC time at construction, and ModifiedDate
        /// stays null until set.
        /// </summary>
        public bool IsActive { get; set; } = true;

        public DateTime CreatedDate { get; set; } = DateTime.UtcNow;
        public DateTime? ModifiedDate { get; set; }
    }
}
