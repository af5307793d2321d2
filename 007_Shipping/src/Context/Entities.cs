/*
 * Plain data carriers: every class here has only auto-properties, with no constructors and no
 * logic, so all filling and checking happens in the code that uses them. They fall into document
 * data, address and contact data, id-and-name or name-and-value pairs, parcel dimensions and
 * parcels, and per-carrier shipment options. Most shipment option classes hold a non-nullable int
 * sh_id next to their own id. Nullable members let an unset value differ from 0, false or
 * DateTime.MinValue, which the non-nullable members take by default.
 */
using System;

namespace Shipping.Context
{
    /// <summary>
    /// rb_Numer is a string, so leading zeros and spacing survive as entered. rb_Podstawowy is a
    /// plain flag and nothing here keeps it unique, so code that picks the flagged entry from a
    /// list must handle none or several.
    /// </summary>
    public class ClE_AccountNumber
    {
        public int rb_id { get; set; }
        public string rb_Nazwa { get; set; }
        public string rb_Numer { get; set; }
        public bool rb_Podstawowy { get; set; }
    }
}

namespace Shipping.Context
{
    public class ClE_BaseSalesOrderDocumentData
    {
        /// <summary>
        /// Nullable, so a missing document is null rather than an id of 0.
        /// </summary>
        public int? DocumentId { get; set; }
        public string DocumentFullNumber { get; set; }
        public string OriginalNumber { get; set; }

    }
}

namespace Shipping.Context
{
    public class ClE_Country
    {
        /// <summary>
        /// pa_Id is a non-nullable int, so a row built without it reads 0 rather than null.
        /// </summary>
        public int pa_Id { get; set; }
        public string pa_Nazwa { get; set; }
        public string pa_KodPanstwaUE { get; set; }
    }
}

namespace Shipping.Context
{
    /// <summary>
    /// Contact with separate Phone and CellPhone strings. IsPrimary is a plain bool, so several
    /// employees in one list can carry it at once unless the caller prevents it.
    /// </summary>
    public class ClE_CustomerEmployee
    {
        public int Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string CellPhone { get; set; }
        public bool IsPrimary { get; set; }
    }
}

namespace Shipping.Context
{
    public class ClE_DimensionParcel
    {
        public int cdp_Id { get; set; }
        /// <summary>
        /// Weight and the three sizes are decimal, so values such as 0.1 stay exact. No unit or
        /// lower bound is enforced, and each reads 0 when not set.
        /// </summary>
        public decimal cdp_Weight { get; set; }
        public decimal cdp_Height { get; set; }
        public decimal cdp_Length { get; set; }
        public decimal cdp_Width { get; set; }
        public bool cdp_IsDefault { get; set; }
        /// <summary>
        /// The insert audit members are non-nullable, so a row always has an inserting user id and
        /// a date, which is DateTime.MinValue if never assigned. The update members below are
        /// nullable and stay null until assigned.
        /// </summary>
        public int cdp_us_IdIns { get; set; }
        public string cdp_UsNameIns { get; set; }
        public DateTime cdp_DateIns { get; set; }
        public int? cdp_us_IdUpd { get; set; }
        public string cdp_us_UsNameUpd { get; set; }
        public DateTime? cdp_DateUpd { get; set; }
        public DateTime? cdp_Timestamp { get; set; }
        public string cdp_Description { get; set; }
    }
}

namespace Shipping.Context
{
    public class ClE_DocumentBasicData
    {
        /// <summary>
        /// Type and Subtype are bare ints with no enum, so their meaning lies with the callers.
        /// ObjectGT is nullable but IssueDate is not, so IssueDate reads DateTime.MinValue when
        /// never set.
        /// </summary>
        public int Id { get; set; }
        public int Type { get; set; }
        public int Subtype { get; set; }
        public string FullNumber { get; set; }
        public DateTime IssueDate { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string Note { get; set; }
        public int? ObjectGT { get; set; }
    }
}

namespace Shipping.Context
{
    public class ClE_DocumentCurrency
    {
        /// <summary>
        /// Pairs a currency's symbol and id with one DocumentId; both ids are non-nullable ints and
        /// read 0 when unset.
        /// </summary>
        public string CurrencySymbol { get; set; }
        public int CurrencyId { get; set; }
        public int DocumentId { get; set; }
    }
}

namespace Shipping.Context
{
    public class ClE_DocumentData
    {
        public int dok_Typ { get; set; }
        /// <summary>
        /// Nullable date, so a document without this value holds null instead of DateTime.MinValue.
        /// </summary>
        public DateTime? dok_TerminRealizacji { get; set; }
        public string dok_NrPelny { get; set; }
        public string dok_NrPelnyOryg { get; set; }
    }
}

namespace Shipping.Context
{
    /// <summary>
    /// Bare Id and Name pair with the same shape as ClE_PrintPatternSelect, but it is a separate
    /// type, so values do not convert between the two.
    /// </summary>
    public class ClE_OwnFieldData
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}

namespace Shipping.Context
{
    public class ClE_ParameterData
    {
        /// <summary>
        /// All three members are strings, so a numeric or boolean parameter must be parsed by the
        /// reader, which also has to handle both null and an empty value.
        /// </summary>
        public string ParameterName { get; set; }
        public string ParameterValue { get; set; }
        public string ParameterDescription { get; set; }
    }
}

namespace Shipping.Context
{
    /// <summary>
    /// Id and Name pair, a separate type from ClE_OwnFieldData even though the members match, so
    /// the two are not interchangeable.
    /// </summary>
    public class ClE_PrintPatternSelect
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}

namespace Shipping.Context
{
    /// <summary>
    /// Flattened address for one shipment that combines names, street parts, contacts and several
    /// ids in one object.
    /// </summary>
    public class ClE_ShipmentAddress
    {
        /// <summary>
        /// AdditionalAddressId, AddressId and AddressHistoryId are non-nullable, so an unset id
        /// reads 0. StateId and AddressType below are nullable and read null instead.
        /// </summary>
        public int AdditionalAddressId { get; set; }
        public string DocumentNumber { get; set; }
        public int CustomerId { get; set; }
        public int CustomerType { get; set; }
        public string Symbol { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Name { get; set; }
        public string FullName { get; set; }
        public string Street { get; set; }
        public string HouseNumber { get; set; }
        public string LocalNumber { get; set; }
        public string PostCode { get; set; }
        public string PostName { get; set; }
        public string City { get; set; }
        public int? StateId { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Nip { get; set; }
        public string Country { get; set; }
        public int? AddressType { get; set; }
        public int AddressId { get; set; }
        public int AddressHistoryId { get; set; }
        public string MobilePhone { get; set; }
        /// <summary>
        /// Plain bool flag, false unless set.
        /// </summary>
        public bool Default { get; set; }
        /// <summary>
        /// Despite the Is prefix this is an E_AddressType enum, not a bool; left unset it holds the
        /// enum's zero value.
        /// </summary>
        public Shipping.Utilities.E_AddressType IsWarehouseAddress { get; set; }
    }
}

namespace Shipping.Context
{
    /// <summary>
    /// Has no sh_id, unlike the other shipment option classes. PickupDate is nullable, so an unset
    /// pickup date reads null.
    /// </summary>
    public class ClE_ShipmentBaseLinkerData
    {
        public int Id { get; set; }
        public string WaybillNumber { get; set; }
        public string CourierSymbol { get; set; }
        public DateTime? PickupDate { get; set; }
        public string OrderIdentifier { get; set; }
    }
}

namespace Shipping.Context
{
    /// <summary>
    /// Options for one carrier. Most flags are bool?, so null (not chosen) stays distinct from
    /// false. A few options are short? codes, money amounts are decimal?, and seven nullable int
    /// counters sit side by side, each null when not given.
    /// </summary>
    public class ClE_ShipmentDHLData
    {
        public int dhl_id { get; set; }
        public string dhl_shipmentid { get; set; }
        public bool? dhl_selfreceipt { get; set; }
        public bool? dhl_confirmation { get; set; }
        public bool? dhl_returnondelivery { get; set; }
        public int? dhl_tourid { get; set; }
        public short? dhl_invoiceto { get; set; }
        public bool? dhl_paymenttype { get; set; }
        public string dhl_content { get; set; }
        public short? dhl_ontimedelivery { get; set; }
        public decimal? dhl_cashondelivery { get; set; }
        public string dhl_codreference { get; set; }
        public string dhl_rodreference { get; set; }
        public decimal? dhl_goodsvalue { get; set; }
        public string dhl_customerreference { get; set; }
        public string dhl_costscenter { get; set; }
        public string dhl_tntrod { get; set; }
        public int? dhl_paleuro { get; set; }
        public int? dhl_pal200 { get; set; }
        public int? dhl_pal400 { get; set; }
        public int? dhl_pal600 { get; set; }
        public int? dhl_pal800 { get; set; }
        public int? dhl_pal1000 { get; set; }
        public int? dhl_palnonstandard { get; set; }
        public string dhl_xmlname { get; set; }
        public string dhl_returnxml { get; set; }
        public string dhl_orderid { get; set; }
        public DateTime? dhl_shipmentdate { get; set; }
        public int sh_id { get; set; }
        public bool? dhl_informationbeforedelivery { get; set; }
        public bool? dhl_deliveryonsaturday { get; set; }
    }
}

namespace Shipping.Context
{
    /// <summary>
    /// Each service appears as a bool? switch with separate value members: a declared-value flag
    /// has its own amount and currency id, and a Cod flag has its own value. Nothing here makes an
    /// amount depend on its switch, so readers should check both.
    /// </summary>
    public class ClE_ShipmentDPDData
    {
        public int dpd_id { get; set; }
        public int sh_id { get; set; }
        public int? dpd_ShipmentId { get; set; }
        public bool? dpd_DeclaredValue { get; set; }
        public decimal? dpd_DeclaredValueAmount { get; set; }
        public int? dpd_DeclaredValueCurrency { get; set; }
        public string dpd_CostsCenter { get; set; }
        public int? dpd_OrderType { get; set; }
        public DateTime? dpd_ReceiveDate { get; set; }
        public int? dpd_DeliveryPerionType { get; set; }
        public DateTime? dpd_DeliveryPeriodHour { get; set; }
        public int? dpd_DeliveryPeriodId { get; set; }
        public int? dpd_DeliveryType { get; set; }
        public int? dpd_DeliveryCustomerType { get; set; }
        public bool? dpd_Cod { get; set; }
        public decimal? dpd_CodValue { get; set; }
        public bool? dpd_Duty { get; set; }
        public bool? dpd_DedicatedDelivery { get; set; }
        public bool? dpd_HandDelivery { get; set; }
        public bool? dpd_CarryIn { get; set; }
        public int? dpd_ReturnService { get; set; }
    }
}

namespace Shipping.Context
{
    /// <summary>
    /// Unlike most other carriers, nearly all switches here are non-nullable bools that default to
    /// false, so unset and off cannot be told apart. Payment form and payer are non-nullable shorts
    /// that read 0 when unset.
    /// </summary>
    public class ClE_ShipmentFedExData
    {
        public int fex_Id { get; set; }
        public decimal? fex_Cod { get; set; }
        public short fex_PaymentForm { get; set; }
        public short fex_Payer { get; set; }
        public string fex_Pfc { get; set; }
        public string fex_AccountNumber { get; set; }
        public decimal? fex_InsuranceAmount { get; set; }
        public string fex_InsuranceDesc { get; set; }
        public bool fex_ReturnDocuments { get; set; }
        public bool fex_ResidentialDelivery { get; set; }
        public bool fex_ReturnCopyOfConsignmentNote { get; set; }
        public bool fex_RetailDelivery { get; set; }
        public bool fex_RecipientEmailAlert { get; set; }
        /// <summary>
        /// The two delivery-window hours are strings, so their format is not checked here, whereas
        /// the pickup hour further down is a DateTime?.
        /// </summary>
        public string fex_DeliveryBetweenHour { get; set; }
        public string fex_DeliveryToHour { get; set; }
        public bool fex_SaturdayDelivery { get; set; }
        public bool fex_PalletsReturn { get; set; }
        public bool fex_DeliveryToRecipient { get; set; }
        public short? fex_EUPalletsNumber { get; set; }
        public short? fex_EPPalletsNumber { get; set; }
        public int sh_id { get; set; }
        public short? fex_SmsService { get; set; }
        public bool fex_EmailProofOfDelivery { get; set; }
        public DateTime? fex_PickUpDate { get; set; }
        public DateTime? fex_PickUpHour { get; set; }
        public bool fex_CarryOutAtShipper { get; set; }
        public bool fex_CarryOutAtRecipient { get; set; }
        public bool fex_CarryIn { get; set; }
        public bool fex_PickUpLoad { get; set; }
        public bool fex_PickUpUnload { get; set; }
        public bool fex_CourierCall { get; set; }
    }
}

namespace Shipping.Context
{
    /// <summary>
    /// Option set with non-nullable bool switches, optional recipient identification data, and a
    /// block of PPE-prefixed address and contact members. In that block the country is a nullable
    /// int id while the rest are strings.
    /// </summary>
    public class ClE_ShipmentGLSData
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
        public short gls_PPEServiceType { get; set; }
        public string gls_PPECompany { get; set; }
        public string gls_PPEFirstName { get; set; }
        public string gls_PPELastName { get; set; }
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
        /// Shipment and proof numbers are long?, wider than int, and null until assigned.
        /// </summary>
        public long? gls_ShipmentNumber { get; set; }
        public long? gls_ProofOfDespatchNumber { get; set; }
        public string gls_Pfc { get; set; }
        public int sh_id { get; set; }
    }
}

namespace Shipping.Context
{
    /// <summary>
    /// The post way is a non-nullable int that reads 0 when unset; the service switches are bool?
    /// and the money amounts are decimal?.
    /// </summary>
    public class ClE_ShipmentInPostData
    {
        public int inp_Id { get; set; }
        public decimal? inp_Cod { get; set; }
        public decimal? inp_InsuranceAmount { get; set; }
        public int inp_PostWay { get; set; }
        public string inp_DeliveryPlace { get; set; }
        public string inp_AlternativeDeliveryPlace { get; set; }
        public string inp_PostMachine { get; set; }
        public string inp_ReferenceNumber { get; set; }
        public string inp_DispatchPoint { get; set; }
        public int sh_id { get; set; }
        public int? inp_DispatchOrderId { get; set; }
        public bool? inp_SmsService { get; set; }
        public bool? inp_EmailService { get; set; }
        public bool? inp_SaturdayDelivery { get; set; }
        public bool? inp_EveningDelivery { get; set; }
        public bool? inp_ReturnOfDocuments { get; set; }
        public DateTime? inp_DeliveryHour { get; set; }
        public int? inp_OrderType { get; set; }
    }
}

namespace Shipping.Context
{
    public class ClE_ShipmentNumbers
    {
        /// <summary>
        /// WayBillNumber is capitalised differently from WaybillNumber in ClE_ShipmentParcel. C#
        /// names are case-sensitive, so each must be written exactly as it stands.
        /// </summary>
        public int Id { get; set; }
        public string WayBillNumber { get; set; }
    }
}

namespace Shipping.Context
{
    public class ClE_ShipmentParcel
    {
        /// <summary>
        /// ParcelType is a non-nullable short that reads 0 when unset, while Packagetype is a
        /// separate nullable int. Sizes, weight and value are decimal? and null when not given.
        /// </summary>
        public int Id { get; set; }
        public int ShipmentId { get; set; }
        public string WaybillNumber { get; set; }
        public short ParcelType { get; set; }
        public decimal? Weight { get; set; }
        public decimal? Length { get; set; }
        public decimal? Width { get; set; }
        public decimal? Height { get; set; }
        public string Content { get; set; }
        public int? Packagetype { get; set; }
        public decimal? Value { get; set; }
        /// <summary>
        /// Label holds raw bytes and LabelType holds its kind as a string; the array is kept as
        /// given and is null by default.
        /// </summary>
        public byte[] Label { get; set; }
        public string LabelType { get; set; }
        public bool? NonStandard { get; set; }
        public bool? ReturnablePackage { get; set; }
    }
}

namespace Shipping.Context
{
    public class ClE_ShipmentPekaesData
    {
        /// <summary>
        /// Option set with bool? switches and decimal? amounts. It has a grid of eight notification
        /// flags (SMS and e-mail, each for receive and delivery, for sender and recipient), contact
        /// persons for both sides, and a full sender address held as strings.
        /// </summary>
        public int pks_Id { get; set; }
        public int sh_id { get; set; }
        public string pks_ShipmentNumber { get; set; }
        public bool? pks_CodService { get; set; }
        public decimal? pks_CodServiceValue { get; set; }
        public bool? pks_DeclaredValueService { get; set; }
        public decimal? pks_DeclaredValueServiceValue { get; set; }
        public bool? pks_NoFrostService { get; set; }
        public bool? pks_SMSServiceReceiveSender { get; set; }
        public bool? pks_SMSServiceReceiveRecipient { get; set; }
        public bool? pks_SMSServiceDeliverySender { get; set; }
        public bool? pks_SMSServiceDeliveryRecipient { get; set; }
        public bool? pks_EmailServiceReceiveSender { get; set; }
        public bool? pks_EmailServiceReceiveRecipient { get; set; }
        public bool? pks_EmailServiceDeliverySender { get; set; }
        public bool? pks_EmailServiceDeliveryRecipient { get; set; }
        public string pks_SenderContactPersonName { get; set; }
        public string pks_SenderContactPersonLastName { get; set; }
        public string pks_SenderContactPersonEmail { get; set; }
        public string pks_SenderContactPersonPhone { get; set; }
        public string pks_RecipientContactPersonName { get; set; }
        public string pks_RecipientContactPersonLastName { get; set; }
        public string pks_RecipientContactPersonEmail { get; set; }
        public string pks_RecipientContactPersonPhone { get; set; }
        public DateTime? pks_ReceiveDate { get; set; }
        public DateTime? pks_DeliveryDate { get; set; }
        public bool? pks_DeliveryToTerminal { get; set; }
        public bool? pks_ReceiveFromTerminal { get; set; }
        public bool? pks_Stackable { get; set; }
        public bool? pks_Corresponding { get; set; }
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
        public bool? pks_OnlyPackageReturn { get; set; }
        public bool? pks_HomeBranch { get; set; }
        public string pks_RefNumber { get; set; }
    }
}

namespace Shipping.Context
{
    public class ClE_ShipmentPPLData
    {
        /// <summary>
        /// Several members are byte or byte?, which limits them to 0–255. The guid members are
        /// strings, so no GUID format is checked here. po_parcelquantity and po_parcelcountinset
        /// are non-nullable ints, so both read 0 when unset.
        /// </summary>
        public int po_id { get; set; }
        public string po_guid { get; set; }
        public int? po_envelopeid { get; set; }
        public string po_setguid { get; set; }
        public short po_symbol { get; set; }
        public int? po_contract { get; set; }
        public int? po_contractcard { get; set; }
        public int po_parcelquantity { get; set; }
        public string po_number { get; set; }
        public bool? po_companyenvelope { get; set; }
        public byte po_duedate { get; set; }
        public int? po_distance { get; set; }
        public bool po_invoiceto { get; set; }
        public byte? po_payment { get; set; }
        public string po_name { get; set; }
        public DateTime? po_date { get; set; }
        public string po_description { get; set; }
        public int po_parcelcountinset { get; set; }
        public bool? po_saturdaydelivery { get; set; }
        public bool? po_fragilepackage { get; set; }
        public bool? po_confirmation { get; set; }
        public bool? po_deliveryonday { get; set; }
        public bool? po_deliverytotime { get; set; }
        public bool? po_delivery20to7 { get; set; }
        public bool? po_deliveryin90minutes { get; set; }
        public bool? po_receiptonsaturday { get; set; }
        public bool? po_overgauge { get; set; }
        public bool? po_deliveryonsunday { get; set; }
        public bool? po_receiptconfirmation { get; set; }
        public bool? po_cod { get; set; }
        public bool? po_returndocument { get; set; }
        public bool? po_checkcontent { get; set; }
        public bool? po_receipt20to7 { get; set; }
        public bool? po_valueservice { get; set; }
        public bool? po_receiptonsunday { get; set; }
        public bool? po_deliverpersonally { get; set; }
        public byte? po_deliveryconfirmationmethod { get; set; }
        public string po_deliveryconfirmationdata { get; set; }
        public string po_deliveryondaydata { get; set; }
        public byte? po_deliverytotimedata { get; set; }
        public int? po_confirmationcount { get; set; }
        public byte? po_receiptconfirmationmethod { get; set; }
        public bool? po_posterestante { get; set; }
        public byte? po_codmethod { get; set; }
        /// <summary>
        /// po_codvalue, po_codbankaccount and po_codtitle are separate members, and nothing here
        /// requires them when po_cod is true.
        /// </summary>
        public decimal? po_codvalue { get; set; }
        public string po_codbankaccount { get; set; }
        public string po_codtitle { get; set; }
        public byte? po_returndocumentmethod { get; set; }
        public byte? po_returndocumentdate { get; set; }
        public decimal? po_returndocumentdistance { get; set; }
        public decimal? po_value { get; set; }
        public decimal? po_charge { get; set; }
        public DateTime? po_senddate { get; set; }
        public bool? po_receivingpoint { get; set; }
        public int? po_receivingpointid { get; set; }
        public string po_receivingpointname { get; set; }
        public int sh_id { get; set; }
        public int? po_officeoforigin { get; set; }
    }
}
