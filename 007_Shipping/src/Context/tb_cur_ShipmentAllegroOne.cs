/*
 * Adds one courier kind's own columns to the inherited shipment row, keyed by aon_Id beside the
 * inherited sh_id, with no behaviour of its own. aon_AccountId is a separate column from the
 * inherited sh_CourierAccountId, and the inherited Account property reads only the latter.
 */
namespace Shipping.Context
{
    public class tb_cur_ShipmentAllegroOne : tb_cur_Shipment
    {
        public int aon_Id { get; set; }
        public string aon_Uuid { get; set; }
        public string aon_AllegroOrderId { get; set; }
        public string aon_ReceivingPointId { get; set; }
        public string aon_ReferenceNumber { get; set; }
        public bool aon_IsSmartEnabled { get; set; }
        public string aon_AdditionalServices { get; set; }
        public string aon_ServiceId { get; set; }
        public string aon_ServiceName { get; set; }
        public int aon_AccountId { get; set; }
        public string aon_ClientId { get; set; }
        public decimal? aon_CodValue { get; set; }
        public bool aon_CodExpress { get; set; }
        public string aon_PickupPointId { get; set; }
        public string aon_AllegroShipmentId { get; set; }
    }
}
