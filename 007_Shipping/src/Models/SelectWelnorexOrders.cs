using System;
using System.Collections.Generic;

namespace Shipping.Models
{
    /// <summary>
    /// Order header with recipient, cost, parcel and marketplace fields, plus its line items.
    /// </summary>
    public class SelectWelnorexOrders
    {
        public int ID { get; set; }
        public string OrderId { get; set; }
        public int CompanyId { get; set; }
        public int UserID { get; set; }
        public string UserName { get; set; } = string.Empty;
        public string ParcelId { get; set; } = string.Empty;
        public string ShipmentStatus { get; set; }
        public int ActionId { get; set; }
        public int OrderQueueId { get; set; }
        public DateTime? OrderDate { get; set; }
        public int ShipmentMethod { get; set; }
        /// <summary>
        /// A string here but an int in DimensionUnit, so the two units are compared in different
        /// ways.
        /// </summary>
        public string WeightUnit { get; set; }
        public int DimensionUnit { get; set; }
        public string EbaySalesRecord {  get; set; }
        public string ShippingAddressToParse { get; set; }
        public string OrderNote { get; set; }
        public string PrivateNote { get; set; }
        public string GiftNote { get; set; }
        public string RecipientName { get; set; }
        public string CompanyName { get; set; }
        public string StreetAddress1 { get; set; }
        public string City { get; set; }
        public string StateCode { get; set; }
        public string StateDesc { get; set; }
        public string StateShort { get; set; }
        public string ZipCode { get; set; }
        public string CountryCode { get; set; }
        public string CountryDesc { get; set; }
        public string CountryShort { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// Shipping, handling, fees and the paid total are nullable, while tax and discount are not
        /// and read 0 when absent.
        /// </summary>
        public decimal? ShippingCost { get; set; }
        public decimal? HandlingCost { get; set; }
        public decimal TaxCost { get; set; }
        public decimal DiscountCost { get; set; }
        public DateTime? ShipByDate { get; set; }
        public decimal? TotalMarketplaceFee { get; set; }
        public decimal? TotalPaid { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// Nullable, so "not reported" stays distinct from false.
        /// </summary>
        public bool? GuaranteedDelivery { get; set; }
        public int ParcelShippingMethodId { get; set; }
        public decimal ParcelWeight { get; set; }
        public int WeightID { get; set; }
        public decimal ParcelLength { get; set; }
        public decimal ParcelWidth { get; set; }
        public decimal ParcelDepth { get; set; }
        public string BuyerUserId { get; set; }
        public string BuyerFullName { get; set; }
        /// <summary>
        /// Not initialised. It stays null until assigned, so reading it before then throws.
        /// </summary>
        public List<OrderItems> items { get; set; }
        public bool isDimensionSave { get; set; }
        public string ShippingServiceCode { get; set; }
        public string SellerName { get; set; }
        public string StoreName { get; set; }
        public DateTime? EBayMinEstimatedDeliveryDate { get; set; }
        public DateTime? EBayMaxEstimatedDeliveryDate { get; set; }
        public string EBayLegacyOrderId { get; set; }
        /// <summary>
        /// Nullable, so an order may have no warehouse assigned.
        /// </summary>
        public int? WarehouseID { get; set; }
    }
}
