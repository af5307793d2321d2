/*
 * Holds one saved order filter, plus properties named for actions, as a single flat record. Text
 * criteria such as SKU, City or Zip sit next to a ShippingEnum.Conditions property named Multi
 * plus the same stem. Numeric criteria such as ItemQuantity, TotalPrice, Zone and Age use
 * FilterOperators, and the weight range uses a RangeType with two HistoryOperators bounds. The
 * class holds values only and evaluates nothing.
 */
using System;
using System.Collections.Generic;

namespace Shipping.Models
{
    public class SelectWelnorexFilters
    {
        public string insertedBy { get; set; }
        public int insertedUserID { get; set; }
        public DateTime? insertDate { get; set; }
        public string updatedBy { get; set; }
        public int? updateUserID { get; set; }
        public DateTime? updateDate { get; set; }
        public bool isDeleted { get; set; }
        /// <summary>
        /// isActive defaults to true, so a new filter is active unless set otherwise; the audit
        /// fields above start null, 0 or false.
        /// </summary>
        public bool isActive { get; set; } = true;
        public string SKU { get; set; }
        public ShippingEnum.Conditions MultiSKU { get; set; }
        public string ItemName { get; set; }
        public string ItemDescription { get; set; }
        public string ItemNumber { get; set; }
        public string UPCEAN { get; set; }
        public string Xref3 { get; set; }
        public string DangerousGoods { get; set; }
        public FilterOperators ItemQuantity { get; set; }
        public FilterOperators LineItemCount { get; set; }
        public FilterOperators QuantityAvailable { get; set; }
        public string ShipClass { get; set; }
        public ShippingEnum.Conditions MultiShipClass { get; set; }
        /// <summary>
        /// CarrierId, ShipmentMethod and Queue are not nullable, so an unset value reads 0, the
        /// same as an explicit 0.
        /// </summary>
        public int CarrierId { get; set; }
        public int ShipmentMethod { get; set; }
        public ShippingEnum.RangeType WeightRangeType { get; set; }
        public Requests.SearchHistoryModel.HistoryOperators WeightStart { get; set; }
        public Requests.SearchHistoryModel.HistoryOperators WeightEnd { get; set; }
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
        /// <summary>
        /// Whereclause is a free-form string kept beside the structured criteria; nothing in this
        /// class builds it from them or keeps it in step.
        /// </summary>
        public string Whereclause { get; set; }
        public int Id { get; set; }
        public string FilterName { get; set; }
        public int MovetoQueue { get; set; }
        public int SetShipMethod { get; set; }
        /// <summary>
        /// Weight is a decimal while Length, Width and Depth are doubles, so moving values between
        /// them needs an explicit cast; WeightUnit and DimensionUnit are int codes that read 0 when
        /// unset.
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
