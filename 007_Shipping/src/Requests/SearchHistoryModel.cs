/*
 * Holds the criteria for a search over shipment history: ship-status flags, from/to date pairs,
 * free-text fields, multi-value Conditions and numeric comparisons. Each comparison is a
 * HistoryOperators pair of an operator and a text value. Operators, Conditions and RangeType come
 * from the statically imported ShippingEnum. The constructor creates four of the comparison
 * objects up front, so callers can set Operator and Value on them without a null check.
 */
using Shipping.Models;
using static Shipping.Models.ShippingEnum;

namespace Shipping.Requests
{
    public class SearchHistoryModel
    {
        /// <summary>
        /// Only ItemQuantity, LineItemCount, TotalPrice and Zone get instances here. Age,
        /// QuantityAvailable, WeightStart and WeightEnd stay null until a caller assigns them, so
        /// code reading those must allow for null.
        /// </summary>
        public SearchHistoryModel()
        {
            ItemQuantity = new HistoryOperators();
            LineItemCount = new HistoryOperators();
            TotalPrice = new HistoryOperators();
            Zone = new HistoryOperators();
        }
        /// <summary>
        /// These are three separate flags, one per status, and more than one can be true at once.
        /// </summary>
        public bool IsShipStatusNew { get; set; }
        public bool IsShipStatusshipped { get; set; }
        public bool IsShipStatusCancel { get; set; }
        /// <summary>
        /// Each bound of a date range is nullable, so either side can be left open.
        /// </summary>
        public DateTime? PaymentDateFrom { get; set; }
        public DateTime? PaymentDateTo { get; set; }
        public DateTime? ShipDateFrom { get; set; }
        public DateTime? ShipDateTo { get; set; }
        /// <summary>
        /// Integer ids default to 0 when not supplied, so 0 cannot be told apart from an unset
        /// value.
        /// </summary>
        public int CarrierId { get; set; }
        public string TrackingNumber { get; set; }
        public string PaymentType { get; set; }
        public DateTime? ShipByFrom { get; set; }
        public DateTime? ShipByTo { get; set; }
        public DateTime? DeliverByFrom { get; set; }
        public DateTime? DeliverByTo { get; set; }
        public string OrderId { get; set; }
        public string OrderId2 { get; set; }
        public string Custom { get; set; }
        public string Custom2 { get; set; }
        public string OrderSource { get; set; }
        public int Queue { get; set; }
        public HistoryOperators TotalPrice { get; set; }
        public int WarehouseId { get; set; }
        public string DangerousGoodsTypes { get; set; }
        public HistoryOperators Age { get; set; }
        /// <summary>
        /// Shipping is a plain nullable decimal with no operator, unlike the HistoryOperators
        /// comparisons.
        /// </summary>
        public decimal? Shipping { get; set; }
        public string SKU { get; set; }
        public Conditions MultiSKU { get; set; }
        public string ItemName { get; set; }
        public string ItemDescription { get; set; }
        public string ItemNumber { get; set; }
        public string Location { get; set; }
        public string Xref3 { get; set; }
        public string UPCEAN { get; set; }
        public HistoryOperators ItemQuantity { get; set; }
        public HistoryOperators QuantityAvailable { get; set; }
        public string DangerousGoods { get; set; }
        public HistoryOperators LineItemCount { get; set; }
        public string EBayBuyerId { get; set; }
        public Conditions MultiEBayBuyerId { get; set; }
        public string CompanyName { get; set; }
        public string Buyeremail { get; set; }
        public string Buyername { get; set; }
        public int CompanyId { get; set; }
        public int UserId { get; set; }
        public HistoryOperators Zone { get; set; }
        public int MarketPlaceId { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public Conditions MultiCity { get; set; }
        public string State { get; set; }
        public Conditions MultiState { get; set; }
        public string Zip { get; set; }
        public Conditions MultiZip { get; set; }
        public string Country { get; set; }
        public Conditions MultiCountry { get; set; }
        public string Phone { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// WeightRangeType is chosen together with the WeightStart and WeightEnd comparisons.
        /// </summary>
        public RangeType WeightRangeType { get; set; }
        public HistoryOperators WeightStart { get; set; }
        public HistoryOperators WeightEnd { get; set; }

        /// <summary>
        /// Pairs a comparison operator with its operand, which is held as text whatever field it
        /// applies to.
        /// </summary>
        public class HistoryOperators
        {
            public Operators Operator { get; set; }
            public string Value { get; set; }
        }
    }
}
