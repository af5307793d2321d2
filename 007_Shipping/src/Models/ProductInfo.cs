/*
 * Holds one product record as plain settable properties, with no methods or validation of its own.
 * Identity fields such as ID, CompanyID and SKU have no initializer, so a new instance starts with
 * 0 or null there. Most descriptive strings start as empty strings, and the optional prices, rate
 * and weight start at 0. Timestamps set by initializers are taken when each instance is
 * constructed, not when it is saved.
 */
using System;

namespace Shipping.Models
{
    public class ProductInfo
    {
        public int ID { get; set; }
        public int CompanyID { get; set; }
        public string SKU { get; set; }
        public bool ActiveIND { get; set; }
        public bool transparencyControlIND { get; set; }
        public double cost { get; set; }
        public int InitialQty { get; set; }
        public int insertedUserID { get; set; }
        public int? updateUserID { get; set; }
        public DateTime? updateDate { get; set; }
        public bool isDeleted { get; set; }
        public bool isZencartProd { get; set; }
        public int marketplaceID { get; set; }
        public string Mart { get; set; }
        public string Wpid { get; set; }
        public string Gtin { get; set; }
        public string ProductCondition { get; set; }
        public string ProductType { get; set; }
        public string shelf { get; set; }
        public string Currency { get; set; }
        public string publishedStatus { get; set; }
        public string unpublishedReasons { get; set; }
        /// <summary>
        /// itemTypeCode, variationTypeCode and scanControlCode each default to the same
        /// five-character string "00001", so a reader gets that value, never null, unless something
        /// assigns another.
        /// </summary>
        public string itemTypeCode { get; set; } = "00001";
        public string variationTypeCode { get; set; } = "00001";
        public string scanControlCode { get; set; } = "00001";
        public string ASIN { get; set; } = string.Empty;
        public string UPC_EAN { get; set; } = string.Empty;
        public string FNSKU { get; set; } = string.Empty;
        public string location { get; set; } = string.Empty;
        public string XREF3 { get; set; } = string.Empty;
        /// <summary>
        /// These nullable doubles start at 0 rather than null, so a fresh instance cannot tell an
        /// unset price, rate or weight from a real zero; they become null only when null is
        /// assigned.
        /// </summary>
        public double? defaultPrice { get; set; } = 0;
        public string salesRep { get; set; } = string.Empty;
        public double? commissionRate { get; set; } = 0;
        public double? MAPPrice { get; set; } = 0;
        public double? MSRPPrice { get; set; } = 0;
        public string smallImageURL { get; set; } = string.Empty;
        public string largeImageURL { get; set; } = string.Empty;
        public string altTextImage { get; set; } = string.Empty;
        public double? unitWeight { get; set; } = 0;
        /// <summary>
        /// AsOfDate defaults to UTC through DateTime.UtcNow, while insertDate further down defaults
        /// to local server time through DateTime.Now, so on a fresh instance the two differ by the
        /// server's UTC offset.
        /// </summary>
        public DateTime AsOfDate { get; set; } = DateTime.UtcNow;
        public string supplier { get; set; } = string.Empty;
        public string supplierSKU { get; set; } = string.Empty;
        public string DGTypeCode { get; set; } = string.Empty;
        public string category { get; set; } = string.Empty;
        public string customsDescription { get; set; } = string.Empty;
        public string customsDescription2 { get; set; } = string.Empty;
        public string customsValue { get; set; } = string.Empty;
        public string harmonizedTariffCode { get; set; } = string.Empty;
        public string countryOfOrigin { get; set; } = string.Empty;
        public string itemTitle { get; set; } = string.Empty;
        public string brand { get; set; } = string.Empty;
        public string model { get; set; } = string.Empty;
        public string manufacturer { get; set; } = string.Empty;
        public string MPN { get; set; } = string.Empty;
        public string keyWords { get; set; } = string.Empty;
        public string shortDescription { get; set; } = string.Empty;
        public string longDescription { get; set; } = string.Empty;
        public string insertedBy { get; set; } = string.Empty;
        public DateTime? insertDate { get; set; } = DateTime.Now;
        public string updatedBy { get; set; } = string.Empty;
        public bool isActive { get; set; } = true;
    }
}
