/*
 * Holds one marketplace listing row for display: seller and internal SKUs, warehouse and
 * marketplace, quantities, sales and PL figures over one, three, seven and thirty days, price and
 * fee, product links and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
    public class SelectWelnorexListing
    {
        public int Id { get; set; }
        public string SellerSKU { get; set; }
        public string WelnorexSKU { get; set; }
        public int ChannelWarehouseId { get; set; }
        public int WarehouseId { get; set; }
        public string ListingTitle { get; set; }
        public int MarketPlaceId { get; set; }
        /// <summary>
        /// ListingNumber is a double, which holds whole numbers exactly only up to 2^53, that is
        /// 9,007,199,254,740,992.
        /// </summary>
        public double ListingNumber { get; set; }
        /// <summary>
        /// QtyAvailable is a string starting empty, while QtyOnMarketplace and
        /// QtyOnAllActiveListings are ints.
        /// </summary>
        public string QtyAvailable { get; set; } = string.Empty;
        public int QtyOnMarketplace { get; set; }
        public string StoreKey { get; set; }
        public string SellerId { get; set; }
        public string Marketplace { get; set; }
        public double SevenDaySale { get; set; }
        public double ThirtyDaySale { get; set; }
        public double SevenDayPL { get; set; }
        public double ThirtyDayPL { get; set; }
        public string InsertBy { get; set; } = string.Empty;
        /// <summary>
        /// InsertDate starts at the UTC time of construction, while ModifyDate further down starts
        /// null.
        /// </summary>
        public DateTime? InsertDate { get; set; } = DateTime.UtcNow;
        public string ModifiedBy { get; set; } = string.Empty;
        public string ListingType { get; set; }
        public double OneDayPL { get; set; }
        public double ThreeDayPL { get; set; }
        public double OneDaySales { get; set; }
        public double ThreeDaySales { get; set; }
        public string Upc { get; set; } = string.Empty;
        /// <summary>
        /// TotalFee is an int, so it holds whole amounts only, unlike the double Price and
        /// BestRetailPrice.
        /// </summary>
        public int TotalFee { get; set; }
        public int QtyOnAllActiveListings { get; set; }
        public double Price { get; set; }
        public double BestRetailPrice { get; set; }
        public bool IsDeleted { get; set; }
        public int InsertUserId { get; set; }
        public DateTime? ModifyDate { get; set; }
        public bool IsActive { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string WarehouseName { get; set; }
        public int warehouseIDShow { get; set; }

        public bool isZencartProd { get; set; }
        public int ProductID { get; set; }
        public int zencartID { get; set; }
        public string Wpid { get; set; }
        public string Gtin { get; set; }
    }
}
