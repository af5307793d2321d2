/*
 * Marketplace listing data mixed with search and paging input. It holds SKUs, warehouse ids,
 * quantities, 1/3/7/30-day sales and PL figures, prices and audit fields, followed by SearchBy,
 * Search, Search2, Page and PageSize.
 */
namespace Shipping.Requests
{
    public class WelnorexListingRequest
    {
        public string? SellerSKU { get; set; }
        public string? WelnorexSKU { get; set; }

        public int ChannelWarehouseId { get; set; }
        public int WarehouseId { get; set; }

        public string? ListingTitle { get; set; }
        public int MarketPlaceId { get; set; }
        /// <summary>
        /// ListingNumber is stored as a double, not as text or an integer.
        /// </summary>
        public double ListingNumber { get; set; }

        public string? StoreKey { get; set; }
        public string? SellerId { get; set; }

        public int QtyOnMarketplace { get; set; }
        public int QtyAvailable { get; set; }

        public double SevenDaySale { get; set; }
        public double ThirtyDaySale { get; set; }

        public double SevenDayPL { get; set; }
        public string? Marketplace { get; set; }

        public string? ListingType { get; set; }
        public double OneDayPL { get; set; }

        public double ThreeDayPL { get; set; }
        public double OneDaySales { get; set; }

        public double ThreeDaySales { get; set; }
        /// <summary>
        /// TotalFee is an integer while the other money values are doubles, so it holds no
        /// fractions.
        /// </summary>
        public int TotalFee { get; set; }

        public int QtyOnAllActiveListings { get; set; }
        public double Price { get; set; }
        public double BestRetailPrice { get; set; }

        public bool IsDeleted { get; set; }
        public int InsertUserId { get; set; }
        public bool IsActive { get; set; }

        public int CompanyId { get; set; }
        public double ThirtyDayPL { get; set; }

        /// <summary>
        /// QtyFromAllWarehouses is a flag beside the per-warehouse WarehouseId and
        /// ChannelWarehouseId.
        /// </summary>
        public bool QtyFromAllWarehouses { get; set; }
        /// <summary>
        /// Audit text starts empty and both dates start at the current UTC time.
        /// </summary>
        public string InsertBy { get; set; } = string.Empty;
        public DateTime InsertDate { get; set; } = DateTime.UtcNow;
        public string ModifiedBy { get; set; } = string.Empty;
        public DateTime ModifyDate { get; set; } = DateTime.UtcNow;
        public string SearchBy { get; set; }
        public string Search { get; set; }
        public string Search2 { get; set; }
        /// <summary>
        /// Page and PageSize are 0 when not sent, and nothing here checks their range.
        /// </summary>
        public int Page { get; set; }
        public int PageSize { get; set; }
    }
}
