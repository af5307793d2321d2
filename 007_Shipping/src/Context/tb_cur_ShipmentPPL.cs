/*
 * Adds PPL's own columns to the inherited shipment row, keyed by po_id, with no computed members.
 * Most services come as a nullable bool switch plus separate detail columns (method, value, data,
 * date), and nothing in this class ties a detail to its switch, so details may be stored while the
 * switch is false or null. The few non-nullable fields (symbol, parcel counts, due date byte,
 * invoice flag) start at 0 or false on a new instance.
 */
using System;

namespace Shipping.Context
{
    public class tb_cur_ShipmentPPL : tb_cur_Shipment
    {       
        public int po_id { get; set; }
        /// <summary>
        /// Both identifiers here, po_guid and po_setguid, are held as strings, so no format is
        /// checked in this class.
        /// </summary>
        public string po_guid { get; set; }
        public short po_symbol { get; set; }
        public Nullable<int> po_contract { get; set; }
        public Nullable<int> po_contractcard { get; set; }
        /// <summary>
        /// po_parcelquantity and po_parcelcountinset are separate non-nullable ints that start at
        /// 0; nothing here keeps them in step with the inherited tb_cur_Parcel collection.
        /// </summary>
        public int po_parcelquantity { get; set; }
        public string po_number { get; set; }
        public Nullable<bool> po_companyenvelope { get; set; }
        /// <summary>
        /// A byte despite its name, stored as given with no date conversion in this class.
        /// </summary>
        public byte po_duedate { get; set; }
        public Nullable<int> po_distance { get; set; }
        public bool po_invoiceto { get; set; }
        public Nullable<byte> po_payment { get; set; }
        public string po_name { get; set; }
        public Nullable<System.DateTime> po_date { get; set; }
        public string po_description { get; set; }
        public int po_parcelcountinset { get; set; }
        public Nullable<bool> po_saturdaydelivery { get; set; }
        public Nullable<bool> po_fragilepackage { get; set; }
        public Nullable<bool> po_confirmation { get; set; }
        public Nullable<bool> po_deliveryonday { get; set; }
        public Nullable<bool> po_deliverytotime { get; set; }
        public Nullable<bool> po_delivery20to7 { get; set; }
        public Nullable<bool> po_deliveryin90minutes { get; set; }
        public Nullable<bool> po_receiptonsaturday { get; set; }
        public Nullable<bool> po_overgauge { get; set; }
        public Nullable<bool> po_deliveryonsunday { get; set; }
        public Nullable<bool> po_receiptconfirmation { get; set; }
        /// <summary>
        /// The switch for this service is independent of po_codmethod, po_codvalue,
        /// po_codbankaccount and po_codtitle, which are read and written separately.
        /// </summary>
        public Nullable<bool> po_cod { get; set; }
        public Nullable<bool> po_returndocument { get; set; }
        public Nullable<bool> po_checkcontent { get; set; }
        public Nullable<bool> po_receipt20to7 { get; set; }
        public Nullable<bool> po_valueservice { get; set; }
        public Nullable<bool> po_receiptonsunday { get; set; }
        public Nullable<bool> po_deliverpersonally { get; set; }
        /// <summary>
        /// The byte method columns carry no enum mapping here; null means unset, distinct from 0.
        /// </summary>
        public Nullable<byte> po_deliveryconfirmationmethod { get; set; }
        public string po_deliveryconfirmationdata { get; set; }
        public string po_deliveryondaydata { get; set; }
        public Nullable<byte> po_deliverytotimedata { get; set; }
        public Nullable<int> po_confirmationcount { get; set; }
        public Nullable<byte> po_receiptconfirmationmethod { get; set; }
        public Nullable<byte> po_codmethod { get; set; }
        public Nullable<decimal> po_codvalue { get; set; }
        public Nullable<byte> po_returndocumentmethod { get; set; }
        public Nullable<byte> po_returndocumentdate { get; set; }
        public Nullable<decimal> po_value { get; set; }
        public Nullable<decimal> po_charge { get; set; }
        public Nullable<System.DateTime> po_senddate { get; set; }
        public string po_setguid { get; set; }
        public Nullable<int> po_envelopeid { get; set; }
        public Nullable<bool> po_posterestante { get; set; }
        public Nullable<decimal> po_returndocumentdistance { get; set; }
        public string po_codbankaccount { get; set; }
        public string po_codtitle { get; set; }
        /// <summary>
        /// The switch and the point's id and name are separate columns; setting one does not fill
        /// or clear the others.
        /// </summary>
        public Nullable<bool> po_receivingpoint { get; set; }
        public Nullable<int> po_receivingpointid { get; set; }
        public string po_receivingpointname { get; set; }
        public Nullable<int> po_officeoforigin { get; set; }
        /// <summary>
        /// Nullable and independent of po_value and po_charge above.
        /// </summary>
        public Nullable<decimal> po_InsuranceValue { get; set; }
        public Nullable<int> po_DispatchType { get; set; }
        public Nullable<int> po_DispatchPointId { get; set; }            
    }
}
