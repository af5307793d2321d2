/*
 * Flat shape that one order search result is read into. It holds the shipping address (state and
 * country each as code, text and short form), the parcel weight and dimensions, costs, notes,
 * dates, status, carrier and tracking, and the order's items. It does not inherit BaseResponse;
 * WelnorexOrderSearchResponse carries a list of these.
 */
using Shipping.Models;

namespace Shipping.Responses
{
    /// <summary>
    /// One order found by the order search (a row of procedure SearchOrders or SearchOrderHistory).
    /// </summary>
    public class OrderSearchResponse
    {
        public string Order_Source { get; set; }
        public string DangoursGoods { get; set; }
        public int CompanyID { get; set; }
        public string UserName { get; set; }
        public string ShipMethodDescription { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// ShipmentDate, InsertDate, PaymentDate, DeliverBy and ShipByDate are nullable, so results
        /// without those dates still load.
        /// </summary>
        public DateTime? ShipmentDate { get; set; }
        public string Zone { get; set; }
        /// <summary>
        /// ShipCarrier is an int code, while Carrier further down holds carrier text.
        /// </summary>
        public int ShipCarrier { get; set; }
        public string StreetAddress1 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        /// <summary>
        /// Weight and dimensions are non-nullable decimals, so a missing value reads as zero.
        /// </summary>
        public decimal ParcelWeight { get; set; }
        public string ZipCode { get; set; }
        public string CountryCode { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// TotalPaid and ShippingCost are plain decimals here, unlike the nullable ones in
        /// AddCombineOrderRequest.
        /// </summary>
        public decimal TotalPaid { get; set; }
        public string InsertedBy { get; set; }
        public int InsertedUserID { get; set; }
        public int ActionId { get; set; }
        public string RecipientName { get; set; }
        public string StateDesc { get; set; }
        public string StateShort { get; set; }
        public string CountryDesc { get; set; }
        public string CountryShort { get; set; }
        public string OrderNote { get; set; }
        public string PrivateNote { get; set; }
        public string GiftNote { get; set; }
        public int WeightID { get; set; }
        public decimal ShippingCost { get; set; }
        public decimal ParcelLength { get; set; }
        public decimal ParcelWidth { get; set; }
        public decimal ParcelDepth { get; set; }
        public DateTime? InsertDate { get; set; }
        public DateTime? PaymentDate { get; set; }
        public DateTime? DeliverBy { get; set; }
        public string ShipmentStatus { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// The units come separately: WeightUnit as text and DimensionUnit as an int code, next to
        /// the int WeightID.
        /// </summary>
        public string WeightUnit { get; set; }
        public int DimensionUnit { get; set; }
        public string BuyerFullName { get; set; }
        public string BuyerUserId { get; set; }
        public int SellerId { get; set; }
        /// <summary>
        /// Id is an int and OrderId is a string; both are present on every result.
        /// </summary>
        public int Id { get; set; }
        public string OrderId { get; set; }
        public int ShipmentStatusId { get; set; }
        public int ShipmentMethod { get; set; }
        public string EbaySalesRecord { get; set; }
        public int PaymentType { get; set; }
        /// <summary>
        /// The only list member, holding the order's OrderItems.
        /// </summary>
        public List<OrderItems> items { get; set; }
        public int MarketPlaceInd { get; set; }
        public string Carrier { get; set; }
        public string TrackingNo { get; set; }
        public string PaymentTypeDesc { get; set; }
        public int UserID { get; set; }
        public string OrderQueue { get; set; }
        public string Marketplace { get; set; }
        public DateTime? ShipByDate { get; set; }
    }
}
