/*
 * Holds one filter record as settable properties with no logic of its own. These cover owner and
 * audit fields, and match criteria typed as text, ids, ShippingEnum values and operator objects. A
 * further group of integer and size fields is named for queue, ship method, package, drop-ship and
 * notification settings.
 */
using Shipping.Models;
using Shipping.Responses;

namespace Shipping.Requests
{
    /// <summary>
    /// Derives from BaseResponse, so every instance also carries that base type's members alongside
    /// the filter fields.
    /// </summary>
    public class FilterSearchModel :BaseResponse
    {
        public int CompanyId { get; set; }
        public int UserId { get; set; }
        public string? insertedBy { get; set; }
        public int insertedUserID { get; set; }
        public DateTime? insertDate { get; set; }
        public string? updatedBy { get; set; }
        public int? updateUserID { get; set; }
        public DateTime? updateDate { get; set; }
        public bool isDeleted { get; set; }
        /// <summary>
        /// isActive starts true and isDeleted starts false, so a new filter counts as active and
        /// not deleted until changed.
        /// </summary>
        public bool isActive { get; set; } = true;

        /// <summary>
        /// Text criteria have no initializer, so any left unset stay null rather than empty.
        /// </summary>
        public string FilterSearch { get; set; }
        public string SKU { get; set; }
        /// <summary>
        /// Each Multi property is a ShippingEnum.Conditions paired with the text criterion just
        /// above it, as here with SKU; ShipClass, EBayBuyerId, City, State, Zip and Country follow
        /// the same pattern.
        /// </summary>
        public ShippingEnum.Conditions MultiSKU { get; set; }
        public string ItemName { get; set; }
        public string ItemDescription { get; set; }
        public string ItemNumber { get; set; }
        public string UPCEAN { get; set; }
        public string Xref3 { get; set; }
        public string DangerousGoods { get; set; }
        /// <summary>
        /// Quantity, count, price, shipping, zone and age criteria use FilterOperators objects
        /// rather than plain numbers; none has an initializer, so each stays null until assigned.
        /// </summary>
        public FilterOperators ItemQuantity { get; set; }

        public FilterOperators LineItemCount { get; set; }
        public FilterOperators QuantityAvailable { get; set; }

        public string ShipClass { get; set; }
        public ShippingEnum.Conditions MultiShipClass { get; set; }
        public int CarrierId { get; set; }
        public int ShipmentMethod { get; set; }

        /// <summary>
        /// Weight is matched through a RangeType plus start and end values of
        /// SearchHistoryModel.HistoryOperators, a different operator type from the other numeric
        /// criteria.
        /// </summary>
        public ShippingEnum.RangeType WeightRangeType { get; set; }
        public SearchHistoryModel.HistoryOperators WeightStart { get; set; }
        public SearchHistoryModel.HistoryOperators WeightEnd { get; set; }

        public string Buyeremail { get; set; }
        public int Queue { get; set; }
        public string PaymentType { get; set; }
        public FilterOperators TotalPrice { get; set; }

        public FilterOperators Shipping { get; set; }
        public string EBayBuyerId { get; set; }
        public ShippingEnum.Conditions MultiEBayBuyerId { get; set; }
        public string Custom { get; set; }
        public string Custom2 { get; set; }
        public string Buyername { get; set; }
        public string Notes { get; set; }
        public string CompanyName { get; set; }
        public string Name { get; set; }
        public string AddressStreet { get; set; }
        public string City { get; set; }
        public ShippingEnum.Conditions MultiCity { get; set; }
        public string State { get; set; }
        public ShippingEnum.Conditions MultiState { get; set; }
        public string Zip { get; set; }
        public ShippingEnum.Conditions MultiZip { get; set; }
        public string Country { get; set; }
        public ShippingEnum.Conditions MultiCountry { get; set; }
        public string Phone { get; set; }
        public FilterOperators Zone { get; set; }
        public string OrderId { get; set; }
        public string OrderId2 { get; set; }
        public int MarketPlaceId { get; set; }
        public int WarehouseId { get; set; }
        public FilterOperators Age { get; set; }
        public string Order_Source { get; set; }
        public string Location { get; set; }

        public bool RunOnNew { get; set; }
        public string Whereclause { get; set; }
        public int Id { get; set; }
        public string FilterName { get; set; }
        public int MovetoQueue { get; set; }
        public int SetShipMethod { get; set; }

        /// <summary>
        /// Weight is decimal while Length, Width and Depth are double; WeightUnit and DimensionUnit
        /// hold integer unit codes.
        /// </summary>
        public decimal Weight { get; set; }
        public int WeightUnit { get; set; }
        public double Length { get; set; }
        public double Width { get; set; }

        public double Depth { get; set; }

        public int DimensionUnit { get; set; }

        public int SetCustomPackage { get; set; }
        public int SubmitDropShip { get; set; }
        public int APIOrderNotifications { get; set; }
    }
}
