/*
 * A flat row describing a document for shipment listing, with its number, customer, recipient,
 * currency, a shipmentcreated count or flag and a settable Selected flag.
 */
namespace Shipping.Context
{
    using System;

    public partial class ShipmentsDocumentLink
    {
        public int documentid { get; set; }
        public int documenttype { get; set; }
        public string documentnumber { get; set; }
        public System.DateTime createdate { get; set; }
        public string customersymbol { get; set; }
        public string customername { get; set; }
        public int shipmentcreated { get; set; }
        /// <summary>
        /// currency and Currency are two separate properties that differ only in case, so setting
        /// one leaves the other unchanged.
        /// </summary>
        public string currency { get; set; }
        public string documentOriginalNumber { get; set; }
        public bool Selected { get; set; }
        public string ShipmentTemplateFromOwnField { get; set; }
        public string RecipientName { get; set; }
        public string RecipientCompany { get; set; }
        public string Currency { get; set; }
    }
}
