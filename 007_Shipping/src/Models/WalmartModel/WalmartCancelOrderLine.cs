/*
 * Defines two Walmart JSON shapes. The first is a cancellation body that nests
 * WalmartCancelOrderLine, OrderCancellation, OrderLines, OrderLine and per-line cancel statuses
 * with a quantity. The second is an orders list, nesting WalmartGetOrders, WalmartListElement, its
 * meta and elements, then each WalmartOrder with shipping info, postal address and order lines.
 * Each order line carries its item, charges, quantity, statuses and fulfillment. Constructors
 * create child objects and lists, so a fresh graph can be filled or read without null checks on
 * those members. With default Newtonsoft.Json settings, the lowerCamel property names become the
 * JSON keys unchanged.
 */
using System.Collections.Generic;

namespace Shipping.Models.WalmartModel
{
    public class WalmartCancelOrderLine
    {
        public WalmartCancelOrderLine()
        {
            // Builds the whole empty chain down to orderCancellation.orderLines.orderLine, so a
            // caller only adds OrderLine entries to that list.
            this.orderCancellation = new OrderCancellation();
        }

        public OrderCancellation orderCancellation { get; set; }
    }

    public class CancelOrderLineStatusQuantity
    {
        /// <summary>
        /// A status left untouched reports unit "EA" and amount "1", both as strings rather than
        /// numbers.
        /// </summary>
        public string unitOfMeasurement { get; set; } = "EA";

        public string amount { get; set; } = "1";
    }


    public class WalmartCancelOrderLineStatus
    {
        public WalmartCancelOrderLineStatus()
        {
            this.statusQuantity = new CancelOrderLineStatusQuantity();
        }

        /// <summary>
        /// A new status already reads Cancelled, with an empty, non-null reason.
        /// </summary>
        public string status { get; set; } = "Cancelled";
        public CancelOrderLineStatusQuantity statusQuantity { get; set; }
        public string cancellationReason { get; set; } = "";
    }

    public class OrderLine
    {
        public OrderLine()
        {
            this.orderLineStatuses = new List<WalmartCancelOrderLineStatus>();
        }

        /// <summary>
        /// Starts as empty text rather than null.
        /// </summary>
        public string lineNumber { get; set; } = "";
        /// <summary>
        /// Kept out of JSON so the list is written only through the wrapper below; without
        /// JsonIgnore two members would claim the key orderLineStatuses. With two statuses the
        /// output is "orderLineStatuses": {"orderLineStatus": [{...}, {...}]}. The wrapper is
        /// rebuilt on every read, so later edits to this list still appear when serialized.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<WalmartCancelOrderLineStatus> orderLineStatuses { get; set; }

        /// <summary>
        /// Writes the statuses inside the nested orderLineStatus wrapper the request body expects.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderLineStatuses")]
        private object orderLineStatusesWrapper => new { orderLineStatus = this.orderLineStatuses };
    }

    public class OrderLines
    {
        public OrderLines()
        {
            this.orderLine = new List<OrderLine>();
        }

        public List<OrderLine> orderLine { get; set; }
    }

    public class OrderCancellation
    {
        public OrderCancellation()
        {
            this.orderLines = new OrderLines();
        }

        public OrderLines orderLines { get; set; }
    }

    public class WalmartGetOrders
    {
        public WalmartGetOrders()
        {
            this.list = new WalmartListElement();
        }

        public WalmartListElement list { get; set; }
    }

    public class WalmartListElement
    {
        public WalmartListElement()
        {
            // Both are built in advance, so a response that omits either key still leaves them
            // non-null, with an empty order list.
            this.meta = new WalmartMeta();
            this.elements = new WalmartElements();
        }

        public WalmartMeta meta { get; set; }
        public WalmartElements elements { get; set; }
    }

    public class WalmartMeta
    {
        public int totalCount { get; set; }

        /// <summary>
        /// Only null is dropped from output: the default 0 is written as "limit": 0, while setting
        /// null omits the key.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? limit { get; set; } = 0;

        public string nextCursor { get; set; }
    }

    public class WalmartElements
    {
        public WalmartElements()
        {
            this.order = new List<WalmartOrder>();
        }

        public List<WalmartOrder> order { get; set; }
    }

    public class WalmartOrder
    {
        public WalmartOrder()
        {
            this.shippingInfo = new WalmartShippingInfo();
            this.orderLines = new WalmartOrderLines();
        }

        public string purchaseOrderId { get; set; }
        public string customerOrderId { get; set; }
        public string customerEmailId { get; set; }
        public string orderType { get; set; }
        /// <summary>
        /// Dates here and in the shipping info are long numbers, not DateTime, so no date
        /// conversion happens when reading.
        /// </summary>
        public long orderDate { get; set; }
        public WalmartShippingInfo shippingInfo { get; set; }
        public WalmartOrderLines orderLines { get; set; }
    }

    public class WalmartShippingInfo
    {
        public WalmartShippingInfo()
        {
            this.postalAddress = new WalmartPostalAddress();
        }

        public string phone { get; set; }
        public long estimatedDeliveryDate { get; set; }
        public long estimatedShipDate { get; set; }
        public string methodCode { get; set; }
        public WalmartPostalAddress postalAddress { get; set; }
    }

    public class WalmartPostalAddress
    {
        public string name { get; set; }
        public string address1 { get; set; }
        public string address2 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string postalCode { get; set; }
        public string country { get; set; }
        public string addressType { get; set; }
    }

    public class WalmartOrderLines
    {
        public WalmartOrderLines()
        {
            this.orderLine = new List<WalmartOrderLine>();
        }

        public List<WalmartOrderLine> orderLine { get; set; }
    }

    public class WalmartOrderLine
    {
        public WalmartOrderLine()
        {
            // Every child is built in advance, so reading item.sku or charges.charge on a line
            // whose JSON lacks those keys yields null or an empty list instead of throwing.
            this.item = new WalmartItem();
            this.charges = new WalmartCharges();
            this.orderLineQuantity = new WalmartOrderLineQuantity();
            this.orderLineStatuses = new WalmartOrderLineStatuses();
            this.fulfillment = new WalmartFulfillment();
        }

        public string lineNumber { get; set; }
        public WalmartItem item { get; set; }
        public WalmartCharges charges { get; set; }
        public WalmartOrderLineQuantity orderLineQuantity { get; set; }
        /// <summary>
        /// Nullable unlike orderDate, so a missing statusDate reads as null rather than 0.
        /// </summary>
        public long? statusDate { get; set; }
        public WalmartOrderLineStatuses orderLineStatuses { get; set; }
        public WalmartFulfillment fulfillment { get; set; }
    }

    public class WalmartFulfillment
    {
        public string fulfillmentOption { get; set; }
        public string shipMethod { get; set; }
        public string pickUpDateTime { get; set; }
    }

    public class WalmartItem
    {
        public string productName { get; set; }
        public string sku { get; set; }
    }

    public class WalmartCharges
    {
        public WalmartCharges()
        {
            this.charge = new List<WalmartCharge>();
        }

        public List<WalmartCharge> charge { get; set; }
    }

    public class WalmartCharge
    {
        public WalmartCharge()
        {
            this.chargeAmount = new WalmartChargeAmount();
            this.tax = new WalmartTax();
        }

        public string chargeType { get; set; }
        public string chargeName { get; set; }
        public WalmartChargeAmount chargeAmount { get; set; }
        public WalmartTax tax { get; set; }
    }

    public class WalmartChargeAmount
    {
        public string currency { get; set; }
        /// <summary>
        /// decimal keeps exact cent values, unlike the float amounts in the Stripe models.
        /// </summary>
        public decimal amount { get; set; }
    }

    public class WalmartTax
    {
        public WalmartTax() {
            this.taxAmount = new WalmartChargeAmount();
        }

        public string taxName { get; set; }
        public WalmartChargeAmount taxAmount { get; set; }
    }

    public class WalmartOrderLineQuantity
    {
        public string unitOfMeasurement { get; set; }
        /// <summary>
        /// The quantity amount is a string here, as in the cancel request.
        /// </summary>
        public string amount { get; set; }
    }

    public class WalmartOrderLineStatuses
    {
        public WalmartOrderLineStatuses()
        {
            this.orderLineStatus = new List<WalmartOrderLineStatus>();
        }

        public List<WalmartOrderLineStatus> orderLineStatus { get; set; }
    }
}
