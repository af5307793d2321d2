/*
 * Adds Pekaes's own columns to the inherited shipment row, keyed by pks_Id, with no computed
 * members. Because the base row holds only the recipient's address, the sender's full name,
 * address and contact data live here, next to contact persons for both sender and recipient. All
 * switches are nullable bools, so null stays distinct from false.
 */
using System;

namespace Shipping.Context
{
    public class tb_cur_ShipmentPekaes : tb_cur_Shipment
    {       
        public int pks_Id { get; set; }
        /// <summary>
        /// Contact-person columns come in two matching groups of four, sender first and recipient
        /// second; each is set on its own.
        /// </summary>
        public string pks_SenderContactPersonName { get; set; }
        public string pks_SenderContactPersonLastName { get; set; }
        public string pks_SenderContactPersonEmail { get; set; }
        public string pks_SenderContactPersonPhone { get; set; }
        public string pks_RecipientContactPersonName { get; set; }
        public string pks_RecipientContactPersonLastName { get; set; }
        public string pks_RecipientContactPersonEmail { get; set; }
        public string pks_RecipientContactPersonPhone { get; set; }
        /// <summary>
        /// Both dates are nullable and stay null until assigned; nothing here checks their order.
        /// </summary>
        public Nullable<System.DateTime> pks_ReceiveDate { get; set; }
        public Nullable<System.DateTime> pks_DeliveryDate { get; set; }
        public Nullable<bool> pks_DeliveryToTerminal { get; set; }
        public Nullable<bool> pks_ReceiveFromTerminal { get; set; }
        public Nullable<bool> pks_Stackable { get; set; }
        public Nullable<bool> pks_Corresponding { get; set; }
        public Nullable<bool> pks_OnlyPackageReturn { get; set; }
        public Nullable<bool> pks_HomeBranch { get; set; }
        /// <summary>
        /// Held as a string and independent of the inherited sh_waybillnumber.
        /// </summary>
        public string pks_ShipmentNumber { get; set; }
        public Nullable<bool> pks_NoFrostService { get; set; }
        /// <summary>
        /// These eight notification switches form a full grid: SMS or e-mail, receive or delivery,
        /// sender or recipient, one column per combination.
        /// </summary>
        public Nullable<bool> pks_SMSServiceReceiveSender { get; set; }
        public Nullable<bool> pks_SMSServiceReceiveRecipient { get; set; }
        public Nullable<bool> pks_SMSServiceDeliverySender { get; set; }
        public Nullable<bool> pks_SMSServiceDeliveryRecipient { get; set; }
        public Nullable<bool> pks_EmailServiceReceiveSender { get; set; }
        public Nullable<bool> pks_EmailServiceReceiveRecipient { get; set; }
        public Nullable<bool> pks_EmailServiceDeliverySender { get; set; }
        public Nullable<bool> pks_EmailServiceDeliveryRecipient { get; set; }
        /// <summary>
        /// Sender address block: no country field appears in it, unlike the inherited recipient
        /// address with sh_rec_country.
        /// </summary>
        public string pks_SenderSymbol { get; set; }
        public string pks_SenderCompanyName { get; set; }
        public string pks_SenderFirstName { get; set; }
        public string pks_SenderLastName { get; set; }
        public string pks_SenderStreet { get; set; }
        public string pks_SenderHouseNumber { get; set; }
        public string pks_SenderLocalNumber { get; set; }
        public string pks_SenderCity { get; set; }
        public string pks_SenderPostCode { get; set; }
        public string pks_SenderEmail { get; set; }
        public string pks_SenderPhone { get; set; }
        /// <summary>
        /// Each service switch is paired with a separate decimal value; nothing in this class ties
        /// the value to the switch.
        /// </summary>
        public Nullable<bool> pks_CodService { get; set; }
        public Nullable<decimal> pks_CodServiceValue { get; set; }
        public Nullable<bool> pks_DeclaredValueService { get; set; }
        public Nullable<decimal> pks_DeclaredValueServiceValue { get; set; }
        public string pks_RefNumber { get; set; }             
    }
}
