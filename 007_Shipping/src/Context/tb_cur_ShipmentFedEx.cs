/*
 * Adds FedEx's own columns to the inherited shipment row, keyed by fex_Id, with no computed
 * members. Its many non-nullable bools default to false and its non-nullable shorts to 0 on a new
 * instance, so an untouched option cannot be told from one set to false or 0, unlike the nullable
 * fields.
 */
using System;

namespace Shipping.Context
{
    public class tb_cur_ShipmentFedEx : tb_cur_Shipment
    {
        public int fex_Id { get; set; }
        public Nullable<decimal> fex_Cod { get; set; }
        /// <summary>
        /// Plain short codes with no enum mapping in this class; 0 is the value on a new instance.
        /// </summary>
        public short fex_PaymentForm { get; set; }
        public short fex_Payer { get; set; }
        public string fex_Pfc { get; set; }
        public string fex_AccountNumber { get; set; }
        public Nullable<decimal> fex_InsuranceAmount { get; set; }
        public string fex_InsuranceDesc { get; set; }
        public bool fex_ReturnDocuments { get; set; }
        public bool fex_ResidentialDelivery { get; set; }
        public bool fex_RetailDelivery { get; set; }
        public bool fex_RecipientEmailAlert { get; set; }
        /// <summary>
        /// These two hours are stored as strings, while fex_PickUpHour below is a DateTime?;
        /// nothing here parses or checks them.
        /// </summary>
        public string fex_DeliveryBetweenHour { get; set; }
        public string fex_DeliveryToHour { get; set; }
        public bool fex_SaturdayDelivery { get; set; }
        public bool fex_PalletsReturn { get; set; }
        public bool fex_DeliveryToRecipient { get; set; }
        public Nullable<short> fex_EUPalletsNumber { get; set; }
        public Nullable<short> fex_EPPalletsNumber { get; set; }
        public bool fex_ReturnCopyOfConsignmentNote { get; set; }
        public Nullable<short> fex_SmsService { get; set; }
        public bool fex_EmailProofOfDelivery { get; set; }
        public Nullable<DateTime> fex_PickUpDate { get; set; }
        public bool fex_CarryIn { get; set; }
        public bool fex_PickUpLoad { get; set; }
        public bool fex_PickUpUnload { get; set; }
        public bool fex_CourierCall { get; set; }
        public bool fex_CarryOutAtShipper { get; set; }
        public bool fex_CarryOutAtRecipient { get; set; }
        public Nullable<DateTime> fex_PickUpHour { get; set; }
    }
}
