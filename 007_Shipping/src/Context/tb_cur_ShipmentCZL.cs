/*
 * Adds this courier's own columns to the inherited shipment row, keyed by czl_Id beside sh_id; it
 * declares no computed members, so every value is stored as given.
 */
namespace Shipping.Context
{
    public class tb_cur_ShipmentCZL : tb_cur_Shipment
    {
        public int czl_Id { get; set; }
        public string czl_BookNr { get; set; }
        public string czl_CarrierCode { get; set; }
        public decimal? czl_DeclaredValue { get; set; }
        public decimal? czl_Insurance { get; set; }
        public decimal? czl_CodValue { get; set; }
        public string czl_ReferenceNr { get; set; }
        public string czl_ReceivingPointId { get; set; }
    }
}
