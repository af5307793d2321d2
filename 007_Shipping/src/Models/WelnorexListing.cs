/*
 * Describes one marketplace listing: seller and internal SKUs, warehouse and marketplace IDs,
 * title, quantities, sales and PL figures over one, three, seven and thirty days, prices and fees,
 * store and seller keys, and publish status. It only carries values; nothing here computes the
 * sales or PL figures.
 */
namespace Shipping.Models
{
    public class WelnorexListing
    {
        public int Id { get; set; }
        public string SellerSKU { get; set; } = string.Empty;
        public string WelnorexSKU { get; set; } = string.Empty;
        public int ChannelWarehouseId { get; set; }
        public int WarehouseId { get; set; }
        public int MarketPlaceId { get; set; }
        public string ListingTitle { get; set; } = string.Empty;
        public double ListingNumber { get; set; }
        public int QtyOnMarketplace { get; set; }
        public int QtyAvailable { get; set; }
        public double SevenDaySale { get; set; }
        public double ThirtyDaySale { get; set; }
        public double SevenDayPL { get; set; }
        public double ThirtyDayPL { get; set; }
        public double OneDayPL { get; set; }
        public double ThreeDayPL { get; set; }
        public double OneDaySales { get; set; }
        public double ThreeDaySales { get; set; }
        public int TotalFee { get; set; }
        public int QtyOnAllActiveListings { get; set; }
        public string StoreKey { get; set; } = string.Empty;
        public string SellerId { get; set; } = string.Empty;
        public double Price { get; set; }
        public double BestRetailPrice { get; set; }
        public int zencartID { get; set; }
        public string Marketplace { get; set; } = string.Empty;
        /// <summary>
        /// Mart, Wpid, Gtin, ListingCondition, shelf, Currency, publishedStatus and
        /// unpublishedReasons use default!, so they stay null until assigned, while the
        /// string.Empty fields start empty.
        /// </summary>
        public string Mart { get; set; } = default!;
        public string Wpid { get; set; } = default!;
        public string Gtin { get; set; } = default!;
        public string ListingType { get; set; } = string.Empty;
        public string ListingCondition { get; set; } = default!;
        public string shelf { get; set; } = default!;
        /// <summary>
        /// IsActive starts false, so a new listing counts as inactive until a caller sets it.
        /// </summary>
        public bool IsActive { get; set; }
        public string InsertBy { get; set; } = string.Empty;
        public string ModifiedBy { get; set; } = string.Empty;
        public bool IsDeleted { get; set; }
        public string Currency { get; set; } = default!;
        public string publishedStatus { get; set; } = default!;
        public string unpublishedReasons { get; set; } = default!;

        public int InsertUserId { get; set; }
        /// <summary>
        /// InsertDate and ModifyDate are nullable, so a listing can have neither date set.
        /// </summary>
        public DateTime? InsertDate { get; set; }
        public DateTime? ModifyDate { get; set; }
        public int CompanyId { get; set; }
        public int StoreID { get; set; }

    }
}
