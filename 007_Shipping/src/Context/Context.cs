/*
 * Plain data shapes for shipments with no behaviour of their own: a UPS options record that also
 * carries an int sh_id, a flat row for shipment lists, and two small status records with identical
 * fields.
 */
using System;

namespace Shipping.Context
{
    #region Podstawowe

    /// <summary>
    /// Klasa reprezentuj膮ca dane UPS w przesy艂ce
    /// </summary>
    public class ClE_ShipmentUPSData
    {
        public int ups_id { get; set; }
        public string ups_shipmentid { get; set; }
        /// <summary>
        /// Nullable, so a shipment can carry no cash-on-delivery amount at all instead of a zero
        /// amount.
        /// </summary>
        public decimal? ups_cod { get; set; }
        public decimal? ups_shipmentvalue { get; set; }
        public string ups_desc { get; set; }
        public bool ups_carbonneutral { get; set; }
        public bool ups_returndocument { get; set; }
        public bool ups_saturdaydelivery { get; set; }
        public bool ups_deliveryconfirmation { get; set; }
        public bool ups_emailnotification { get; set; }
        public int ups_parcelcount { get; set; }
        public bool ups_equalparcels { get; set; }
        public string ups_shipmentnumber { get; set; }
        public byte[] ups_label { get; set; }
        public string ups_labeltype { get; set; }
        public int sh_id { get; set; }
    }
    #endregion Podstawowe

    #region Widoki pomocnicze

    public class ClE_ShipmentViewModel
    {
        public int Id { get; set; }
        public string FullNumber { get; set; }
        public string WayBillNumber { get; set; }
        public string RecipientName { get; set; }
        public string RecipientCompany { get; set; }
        public int CourierType { get; set; }
        public string Notes { get; set; }
        public DateTime? DateInsert { get; set; }
        public int StatusId { get; set; }
        /// <summary>
        /// Linked documents and their original numbers are each held as one string, so several
        /// documents arrive as a single text value rather than a list.
        /// </summary>
        public string LinkedDocuments { get; set; }
        public string CustomerName { get; set; }
        public string TemplateName { get; set; }
        public string LinkedDocumentsOriginalNumbers { get; set; }
        public string ParcelNumbers { get; set; }
        /// <summary>
        /// Nullable, unlike ups_parcelcount in the UPS record, so a list row can report no parcel
        /// count.
        /// </summary>
        public int? ParcelCount { get; set; }
    }

    /// <summary>
    /// Same four fields as ClE__ShipmentBasicData, but the two are separate types, so a change to
    /// one does not carry over to the other.
    /// </summary>
    public class ClE_TrackShipmentsForDocument
    {
        public int Id { get; set; }
        public int CourierType { get; set; }
        public string WaybillNumber { get; set; }
        public int Status { get; set; }
    }

    public class ClE__ShipmentBasicData
    {
        public int Id { get; set; }
        public int CourierType { get; set; }
        public string WaybillNumber { get; set; }
        public int Status { get; set; }
    }

    #endregion
}
