/*
 * Gathers order search criteria as text fields, integer ids, Multi condition enums and
 * OperatorSearch pairs for comparisons. Each Multi condition enum sits beside the text field it
 * qualifies. OperatorSearch, declared here, couples a ShippingEnum.Operators value with an operand
 * held as a string, so numbers and dates alike travel as text.
 */
using Shipping.Models;

namespace Shipping.Requests
{
    public class OrderSearchCriteria
    {
        /// <summary>
        /// Pre-creates eight of the ten OperatorSearch members so callers can set Operator or Value
        /// directly; Age and ShippingPrice are not created and stay null until assigned.
        /// </summary>
        public OrderSearchCriteria()
        {
            ItemQuantity = new OperatorSearch();
            LineItemCount = new OperatorSearch();
            WeightOz = new OperatorSearch();
            PaymentDate = new OperatorSearch();
            ShipBy = new OperatorSearch();
            TotalPrice = new OperatorSearch();
            DeliverBy = new OperatorSearch();
            Zone = new OperatorSearch();
        }
        public int MarketPlaceId { get; set; }
        public string OrderId2 { get; set; }
        public string EBayBuyerId { get; set; }
        /// <summary>
        /// Each Multi property is a ShippingEnum.Conditions paired with the text field just above
        /// it, as with EBayBuyerId here and City, State, Zip and Country below.
        /// </summary>
        public ShippingEnum.Conditions MultiEBayBuyerId { get; set; }
        public int WarehouseId { get; set; }
        public int CompanyId { get; set; }
        public string ItemName { get; set; }
        public string ItemDescription { get; set; }
        public string ItemNumber { get; set; }
        public string Location { get; set; }
        public string Xref3 { get; set; }
        public OperatorSearch Zone { get; set; }
        public OperatorSearch ItemQuantity { get; set; }
        public OperatorSearch LineItemCount { get; set; }
        public OperatorSearch WeightOz { get; set; }
        /// <summary>
        /// PaymentDate, ShipBy and DeliverBy share the string operand of OperatorSearch, so a date
        /// criterion is held as text in this object.
        /// </summary>
        public OperatorSearch PaymentDate { get; set; }
        public OperatorSearch ShipBy { get; set; }
        public OperatorSearch TotalPrice { get; set; }
        public OperatorSearch DeliverBy { get; set; }
        public OperatorSearch Age { get; set; }
        public OperatorSearch ShippingPrice { get; set; }
        /// <summary>
        /// CarrierId and ShipmentMethod are plain integers, zero unless set.
        /// </summary>
        public int CarrierId { get; set; }
        public int ShipmentMethod { get; set; }

        public string Email { get; set; }
        public string CompanyName { get; set; }
        public string StreetAddress1 { get; set; }
        public string City { get; set; }
        public ShippingEnum.Conditions MultiCity { get; set; }
        public string State { get; set; }
        public ShippingEnum.Conditions MultiState { get; set; }
        public string Zip { get; set; }
        public ShippingEnum.Conditions MultiZip { get; set; }
        public string Country { get; set; }
        public ShippingEnum.Conditions MultiCountry { get; set; }
        public string Phone { get; set; }
        public string SKU { get; set; }
        public string OrderId { get; set; }
        public string UPCEAN { get; set; }
        public string PaymentType { get; set; }
        public string Name { get; set; }
        public string Order_Source { get; set; }
        public string Notes { get; set; }
        public string DangerousGoods { get; set; }
    }

    /// <summary>
    /// A comparison operator with its operand; Operator defaults to the enum's zero value and Value
    /// to null.
    /// </summary>
    public class OperatorSearch
    {
        public ShippingEnum.Operators Operator { get; set; }
        public string Value { get; set; }
    }
}
