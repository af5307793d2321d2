/*
 * Declares CsvHelper row classes for inventory and listing files. Each [Name] attribute sets the
 * header text a property is read from or written under. Renaming a property therefore leaves files
 * unchanged, but editing a [Name] string changes the file format. The listing classes share header
 * strings, so a column means the same thing in the full and the reduced listing layouts.
 */
using CsvHelper.Configuration.Attributes;

namespace Shipping.Models.ImportExport
{
    /// <summary>
    /// One row per stock item. The numeric columns are non-nullable, so on read a blank cell in any
    /// of them fails type conversion rather than becoming zero, and on write they always print a
    /// number.
    /// </summary>
    public class CurrentQuantityCSVExport
    {
        /// <summary>
        /// The header is spelled Warehouse Id here but Warehouse ID in the listing classes.
        /// CsvHelper matches header text exactly by default, so the two are not interchangeable.
        /// </summary>
        [Name("Warehouse Id")]
        public int WarehouseId { get; set; }
        [Name("Welnorex SKU")]
        public string WelnorexSKU { get; set; }
        [Name("Item Type")]
        public string ItemType { get; set; }
        [Name("Item Title")]
        public string ItemTitle { get; set; }
        [Name("Asin")]
        public string Asin { get; set; }
        [Name("UPC")]
        public string UPC { get; set; }
        [Name("Location")]
        public string Location { get; set; }
        [Name("Xref3")]
        public string Xref3 { get; set; }
        [Name("Supplier")]
        public string Supplier { get; set; }
        [Name("Supplier SKU")]
        public string SupplierSKU { get; set; }
        [Name("Image Large")]
        public string ImageLarge { get; set; }
        [Name("Unit Cost")]
        public double UnitCost { get; set; }
        [Name("Category")]
        public string Category { get; set; }
        [Name("Total Cost")]
        public double TotalCost { get; set; }
        [Name("Qty on Hand")]
        public double QtyonHand { get; set; }
        [Name("Qty to Ship")]
        public double QtytoShip { get; set; }
        [Name("Qty Available")]
        public double QtyAvailable { get; set; }
        [Name("Qty Reserve")]
        public double QtyReserve { get; set; }
        [Name("Future Qty")]
        public double FutureQty { get; set; }
    }
}

namespace Shipping.Models.ImportExport
{
    /// <summary>
    /// Full listing row combining identifiers, stock counts, prices, and sales and P&amp;L figures
    /// over one, three, seven and thirty days with item details.
    /// </summary>
    public class ListingImportExport
    {
        [Name("Warehouse ID")]
        public int WarehouseId { get; set; }
        
        [Name("Channel Warehouse ID")]
        public int ChannelWarehouseId { get; set; }
        [Name("Listing Title")]
        public string ListingTitle { get; set; }
        [Name("Welnorex SKU")]
        public string WelnorexSKU { get; set; }
        /// <summary>
        /// Unlike the other quantity columns, this one is kept as text with an empty default. Any
        /// cell content is accepted without numeric conversion, and an unset value writes as an
        /// empty cell.
        /// </summary>
        [Name("Qty Available")]
        public string QtyAvailable { get; set; } =string.Empty;
        [Name("Seller SKU")]
        public string SellerSKU { get; set; }
        [Name("Marketplace Id")]
        public int MarketPlaceId { get; set; }
        [Name("Listing Number")]
        public double ListingNumber { get; set; }
        [Name("Store Key")]
        public string StoreKey { get; set; }

        [Name("Seller ID")]
        public string SellerId { get; set; }

        [Name("Qty on Marketplace")]
        public int QtyOnMarketplace { get; set; }

        /// <summary>
        /// Sales and P&amp;L columns are doubles, so fractional figures survive a round trip, while
        /// a blank cell fails conversion on read.
        /// </summary>
        [Name("7 Day Sales")]
        public double SevenDaySale { get; set; }
        [Name("30 Day Sales")]
        public double ThirtyDaySale { get; set; }
        [Name("7 Day P&L")]
        public double SevenDayPL { get; set; }

        [Name("30 Day P&L")]
        public double ThirtyDayPL { get; set; }
        [Name("Marketplace")]
        public string Marketplace { get; set; }

        [Name("Listing Type")]
        public string ListingType { get; set; }
        [Name("1 Day P&L")]
        public double OneDayPL { get; set; }
        [Name("3 Day P&L")]
        public double ThreeDayPL { get; set; }
        [Name("1 Day Sales")]
        public double OneDaySales { get; set; }
        [Name("3 Day Sales")]
        public double ThreeDaySales { get; set; }
        [Name("Total Fee")]
        public int TotalFee { get; set; }
        [Name("Qty On All Active Listings")]
        public int QtyOnAllActiveListings { get; set; }
        [Name("Price")]
        public double Price { get; set; }
        [Name("Best Retail Price")]
        public double BestRetailPrice { get; set; }
        [Name("Handling Time")]
        public string HandlingTime { get; set; }

        [Name("Item Type")]
        public string ItemType { get; set; }
        [Name("Supplier")]
        public string Supplier { get; set; }

        [Name("Location")]
        public string Location { get; set; }
        [Name("Xref3")]
        public string Xref3 { get; set; }
        [Name("UPC")]
        public string UPC { get; set; }
        [Name("Image Small")]
        public string ImageSmall { get; set; }
    }
}

namespace Shipping.Models.ImportExport
{
    /// <summary>
    /// Reduced listing row with eleven columns, each header string identical to one in
    /// ListingImportExport. A file written from this type uses the same column names as the full
    /// layout. With no [Index] attributes, CsvHelper writes columns in member order, which here
    /// differs from the full class.
    /// </summary>
    public class ListingCSVHeader
    {
        [Name("Marketplace")]
        public string Marketplace { get; set; }
        [Name("Store Key")]
        public string StoreKey { get; set; }

        [Name("Seller ID")]
        public string SellerId { get; set; }
        [Name("Listing Number")]
        public double ListingNumber { get; set; }
        [Name("Seller SKU")]
        public string SellerSKU { get; set; }
        [Name("UPC")]
        public string UPC { get; set; }
        [Name("Listing Title")]
        public string ListingTitle { get; set; }
        [Name("Channel Warehouse ID")]
        public int ChannelWarehouseId { get; set; }
        [Name("Warehouse ID")]
        public int WarehouseId { get; set; }
        [Name("Qty on Marketplace")]
        public int QtyOnMarketplace { get; set; }
        [Name("Price")]
        public double Price { get; set; }
    }
}
