/*
 * Adds GLS's own columns to the inherited shipment row, keyed by gls_Id, with no computed members.
 * The PPE-prefixed group is a second complete name, address and contact block beside the inherited
 * sh_rec_ recipient fields, and nothing here copies between the two. Non-nullable bools and shorts
 * start at false and 0, nullable ones at null.
 */
using System;

namespace Shipping.Context
{
    public class tb_cur_ShipmentGLS : tb_cur_Shipment
    {
        public int gls_Id { get; set; }
        public decimal? gls_Cod { get; set; }
        public string gls_Desc { get; set; }
        public bool gls_ReturnDocument { get; set; }
        public bool gls_DeliveryConfirmation { get; set; }
        public bool gls_SaturdayDelivery { get; set; }
        public bool gls_DeliveryTo10 { get; set; }
        public bool gls_DeliveryTo12 { get; set; }
        public bool gls_ParcelReturn { get; set; }
        public bool gls_PickUpInGLSBranch { get; set; }
        public bool gls_DeliveryToCompanyOrRecipient { get; set; }
        /// <summary>
        /// The identification flag and the birth date, document number, type, nationality and copy
        /// counts below are independent columns; nothing in this class requires the details when
        /// the flag is true.
        /// </summary>
        public bool gls_RecipientIdentification { get; set; }
        public DateTime? gls_RecipientBirthDate { get; set; }
        public string gls_RecipientIdentificationDocumentNumber { get; set; }
        public short? gls_RecipientDocumentType { get; set; }
        public string gls_RecipientNationality { get; set; }
        public int? gls_PageNumber { get; set; }
        public int? gls_SignatureNumber { get; set; }
        public int? gls_RecipientNumberOfDocumentCopy { get; set; }
        public int? gls_SenderNumberOfDocumentCopy { get; set; }
        public string gls_Building { get; set; }
        public string gls_Floor { get; set; }
        public string gls_Room { get; set; }
        public string gls_AlternativeRecipient { get; set; }
        /// <summary>
        /// Non-nullable, so it reads 0 until set, even when no PPE data is filled in.
        /// </summary>
        public short gls_PPEServiceType { get; set; }
        public string gls_PPECompany { get; set; }
        public string gls_PPEFirstName { get; set; }
        public string gls_PPELastName { get; set; }
        /// <summary>
        /// Same int? shape as the inherited sh_rec_country, but CountryIsoCode reads only
        /// sh_rec_country, so no code is derived from this one.
        /// </summary>
        public int? gls_PPECountry { get; set; }
        public string gls_PPEPostalCode { get; set; }
        public string gls_PPECity { get; set; }
        public string gls_PPEStreet { get; set; }
        public string gls_PPEFlat { get; set; }
        public string gls_PPEHouse { get; set; }
        public string gls_AdditionalPhone { get; set; }
        public string gls_PPEPhone { get; set; }
        public string gls_PPEMail { get; set; }
        public bool gls_RecipientPay { get; set; }
        public DateTime? gls_PostingDate { get; set; }
        public bool gls_AdditionalService { get; set; }
        /// <summary>
        /// Both numbers are long? and stay null until assigned, unlike the string-typed inherited
        /// sh_waybillnumber.
        /// </summary>
        public long? gls_ShipmentNumber { get; set; }
        public long? gls_ProofOfDespatchNumber { get; set; }
        public string gls_Pfc { get; set; }
        public string gls_ParcelShopId { get; set; }
    }
}
