/*
 * Copies default shipping settings in both directions between the shared
 * Cl_Common.ShippingParameters object and DHL or PPL shipment records. Each public entry point
 * picks a carrier-specific private method, by runtime type for DHL and by the E_PPLParcel value
 * for PPL, and that method assigns the values field by field. The "FromParameters" direction
 * pre-fills a shipment with the stored defaults. The "FromShipment" direction stores a shipment's
 * values back as the new defaults and replaces most null fields with fixed fallbacks. Every method
 * reads or writes the same parameters object, so a write-back changes what all later fills
 * produce.
 */
using Shipping.Context;
using ShippingCommon;
using ShippingCommon.Utilities;

namespace Shipping.Administration.ShippingSettings
{
    /// <summary>
    /// Holds only static methods and keeps no data of its own; every value it moves lives either on
    /// the passed shipment or on Cl_Common.ShippingParameters.
    /// </summary>
    class Cl_ShipmentDefaults
    {
        /// <summary>
        /// Wypełnianie pól przesyłki DHL
        /// </summary>
        /// <param name="vrpShipment">Przesyłka bazowa do DHL</param>
        public static void FillDHLShipmentDataFromParameters(tb_cur_Shipment vrpShipment)
        {
            // The is test is false for null and for any shipment that is not a tb_cur_ShipmentDHL,
            // so such calls return without touching anything, and the as cast after it never
            // yields null.
            if (vrpShipment is tb_cur_ShipmentDHL)
                FillShipmentFromParameters_DHL(vrpShipment as tb_cur_ShipmentDHL);
        }
        /// <summary>
        /// Wypełnia parametry DHL na podstawie przesyłki
        /// </summary>
        /// <param name="vrpShipment">Przesyłka bazowa do DHL</param>
        public static void FillDHLParametersFromShipment(tb_cur_Shipment vrpShipment)
        {
            // Same guard as the fill method above: a null or non-DHL shipment leaves the stored
            // DHL parameters unchanged.
            if (vrpShipment is tb_cur_ShipmentDHL)
                FillParametersFromShipment_DHL(vrpShipment as tb_cur_ShipmentDHL);
        }
        /// <summary>
        /// Wypełnianie pól przesyłki PPL
        /// </summary>
        /// <param name="vrpShipment">Przesyłka bazowa do PPL</param>
        /// <param name="vrpParcelType">Rodzaj usługi PPL</param>
        public static void FillPPLShipmentFromParameters(tb_cur_ShipmentPPL vrpShipment, E_PPLParcel vrpParcelType)
        {
            // A null shipment is skipped silently instead of raising an exception.
            if (vrpShipment != null)
            {
                // Only Pocztex and Business have a mapping, so any other E_PPLParcel value falls
                // through both branches and the call does nothing. Both kinds use the same
                // shipment type, so the enum, not the object, decides which set of po_ columns is
                // written.
                if (vrpParcelType == E_PPLParcel.Pocztex)
                    FillPPLPocztexShipmentFromParameters(vrpShipment);
                else if(vrpParcelType == E_PPLParcel.Business)
                    FillPPLBusinessShipmentFromParameters(vrpShipment);
            }
        }
        /// <summary>
        /// Wypełnia parametry PPL na podstawie przesyłki
        /// </summary>
        /// <param name="vrpShipment">Przesyłka bazowa do PPL</param>
        /// <param name="vrpParcelType">Rodzaj usługi PPL</param>
        public static void FillPPLParametersFromShipment(tb_cur_ShipmentPPL vrpShipment, E_PPLParcel vrpParcelType)
        {
            if (vrpShipment != null)
            {
                // Mirrors the dispatch in FillPPLShipmentFromParameters; a kind other than Pocztex
                // or Business leaves the parameters untouched.
                if (vrpParcelType == E_PPLParcel.Pocztex)
                    FillPPLParametersFromPocztexShipment(vrpShipment);
                else if (vrpParcelType == E_PPLParcel.Business)
                    FillPPLParametersFromBusinessShipment(vrpShipment);
            }
        }

        #region DHL

        /// <summary>
        /// Przepisuje paremetry na pola przesyłki DHL
        /// </summary>
        /// <param name="vrpDHL">Przesyłka DHL</param>
        private static void FillShipmentFromParameters_DHL(tb_cur_ShipmentDHL vrpDHL)
        {
            // Overwrites each listed DHL field with the stored default, so any value already set
            // on these fields of the shipment is lost.
            vrpDHL.dhl_content = Cl_Common.ShippingParameters.DHL_Content;
            vrpDHL.dhl_cashondelivery = Cl_Common.ShippingParameters.DHL_CoD;
            vrpDHL.dhl_confirmation = Cl_Common.ShippingParameters.DHL_Confirmation;
            vrpDHL.dhl_costscenter = Cl_Common.ShippingParameters.DHL_CostCenter;
            vrpDHL.dhl_goodsvalue = Cl_Common.ShippingParameters.DHL_GoodsValue;
            vrpDHL.dhl_invoiceto = Cl_Common.ShippingParameters.DHL_InvoiceTo;
            vrpDHL.dhl_ontimedelivery = Cl_Common.ShippingParameters.DHL_OnTimeDelivery;
            vrpDHL.dhl_returnondelivery = Cl_Common.ShippingParameters.DHL_ReturnOnDelivery;
            vrpDHL.dhl_selfreceipt = Cl_Common.ShippingParameters.DHL_SelfReceipt;
        }
        /// <summary>
        /// Przepisuje dane ze przesyłki na parametry DHL
        /// </summary>
        /// <param name="vrpDHL">Przesyłka DHL</param>
        private static void FillParametersFromShipment_DHL(tb_cur_ShipmentDHL vrpDHL)
        {
            // Content and cost centre are copied as they stand, with no fallback. The remaining
            // fields are nullable on the shipment and get a fixed value when null.
            Cl_Common.ShippingParameters.DHL_Content = vrpDHL.dhl_content;
            Cl_Common.ShippingParameters.DHL_CoD = vrpDHL.dhl_cashondelivery ?? 0;
            Cl_Common.ShippingParameters.DHL_Confirmation = vrpDHL.dhl_confirmation ?? false;
            Cl_Common.ShippingParameters.DHL_CostCenter = vrpDHL.dhl_costscenter;
            Cl_Common.ShippingParameters.DHL_GoodsValue = vrpDHL.dhl_goodsvalue ?? 0;
            // An empty invoice recipient is stored as 1, not 0 like the other numeric fallbacks.
            // Example: a shipment with dhl_invoiceto null and dhl_cashondelivery null leaves
            // DHL_InvoiceTo = 1 and DHL_CoD = 0. A later FillDHLShipmentDataFromParameters then
            // writes 1 and 0 onto the next shipment instead of null.
            Cl_Common.ShippingParameters.DHL_InvoiceTo = vrpDHL.dhl_invoiceto ?? 1;
            Cl_Common.ShippingParameters.DHL_OnTimeDelivery = vrpDHL.dhl_ontimedelivery ?? 0;
            Cl_Common.ShippingParameters.DHL_ReturnOnDelivery = vrpDHL.dhl_returnondelivery ?? false;
            Cl_Common.ShippingParameters.DHL_SelfReceipt = vrpDHL.dhl_selfreceipt ?? false;
        }
        #endregion
        #region PPL
        /// <summary>
        /// Przepisuje paremetry na pola przesyłki PPL - POCZTEX
        /// </summary>
        /// <param name="vrpPPL">Przesyłka PPL</param>
        private static void FillPPLPocztexShipmentFromParameters(tb_cur_ShipmentPPL vrpPPL)
        {
            // Writes only the Pocztex po_ columns. Columns that only the Business kind fills, such
            // as the receiving point fields and po_checkcontent, keep whatever they held.
            vrpPPL.po_description = Cl_Common.ShippingParameters.PPL_Description;
            vrpPPL.po_distance = Cl_Common.ShippingParameters.PPL_Distance;
            vrpPPL.po_duedate = Cl_Common.ShippingParameters.PPL_DueDate;
            vrpPPL.po_companyenvelope = Cl_Common.ShippingParameters.PPL_CompanyEnvelope;
            vrpPPL.po_deliverpersonally = Cl_Common.ShippingParameters.PPL_DeliverPersonally;
            vrpPPL.po_delivery20to7 = Cl_Common.ShippingParameters.PPL_Delivery20To7;
            vrpPPL.po_saturdaydelivery = Cl_Common.ShippingParameters.PPL_DeliveryOnSaturday;
            vrpPPL.po_deliveryonsunday = Cl_Common.ShippingParameters.PPL_DeliveryOnSunday;
            vrpPPL.po_deliveryonday = Cl_Common.ShippingParameters.PPL_DeliveryOnDay;
            vrpPPL.po_deliveryondaydata = Cl_Common.ShippingParameters.PPL_DeliveryOnDayData;
            vrpPPL.po_deliverytotime = Cl_Common.ShippingParameters.PPL_DeliveryToTime;
            vrpPPL.po_deliverytotimedata = Cl_Common.ShippingParameters.PPL_DeliveryToTimeData;
            vrpPPL.po_fragilepackage = Cl_Common.ShippingParameters.PPL_FragilePackage;
            vrpPPL.po_invoiceto = Cl_Common.ShippingParameters.PPL_InvoiceTo;
            vrpPPL.po_overgauge = Cl_Common.ShippingParameters.PPL_Overgauge;
            vrpPPL.po_receipt20to7 = Cl_Common.ShippingParameters.PPL_Receipt20To7;
            vrpPPL.po_receiptonsaturday = Cl_Common.ShippingParameters.PPL_ReceiptOnSaturday;
            vrpPPL.po_receiptonsunday = Cl_Common.ShippingParameters.PPL_ReceiptOnSunday;
            vrpPPL.po_receiptconfirmation = Cl_Common.ShippingParameters.PPL_ReceiptConfirmation;
            vrpPPL.po_receiptconfirmationmethod = Cl_Common.ShippingParameters.PPL_ReceiptConfirmationMethod;
            // Column names do not follow the parameter names one to one: the receipt confirmation
            // count goes to po_confirmationcount, and the delivery confirmation flag further down
            // goes to po_confirmation.
            vrpPPL.po_confirmationcount = Cl_Common.ShippingParameters.PPL_ReceiptConfirmationCount;
            vrpPPL.po_returndocument = Cl_Common.ShippingParameters.PPL_ReturnDocument;
            vrpPPL.po_returndocumentmethod = Cl_Common.ShippingParameters.PPL_ReturnDocumentMethod;
            vrpPPL.po_returndocumentdate = Cl_Common.ShippingParameters.PPL_ReturnDocumentDate;
            vrpPPL.po_cod = Cl_Common.ShippingParameters.PPL_CoD;
            vrpPPL.po_codmethod = Cl_Common.ShippingParameters.PPL_CoDMethod;
            vrpPPL.po_codvalue = Cl_Common.ShippingParameters.PPL_CoDValue;
            vrpPPL.po_codbankaccount = Cl_Common.ShippingParameters.PPL_CoDBankAccount;
            vrpPPL.po_codtitle = Cl_Common.ShippingParameters.PPL_CoDTitle;
            vrpPPL.po_valueservice = Cl_Common.ShippingParameters.PPL_ValueService;
            vrpPPL.po_value = Cl_Common.ShippingParameters.PPL_Value;
            vrpPPL.po_confirmation = Cl_Common.ShippingParameters.PPL_DeliveryConfirmation;
            vrpPPL.po_deliveryconfirmationdata = Cl_Common.ShippingParameters.PPL_DeliveryConfirmationData;
            vrpPPL.po_deliveryconfirmationmethod = Cl_Common.ShippingParameters.PPL_DeliveryConfirmationMethod;
        }
        /// <summary>
        /// Wypełnia parametry PPL na podstawie przesyłki - POCZTEX
        /// </summary>
        /// <param name="vrpPPL">Przesyłka PPL</param>
        private static void FillPPLParametersFromPocztexShipment(tb_cur_ShipmentPPL vrpPPL)
        {
            // Description, distance and due date are copied as they stand, with no fallback. Every
            // other nullable column is replaced by false, 0, (byte)0 or string.Empty when it is
            // null.
            Cl_Common.ShippingParameters.PPL_Description = vrpPPL.po_description;
            Cl_Common.ShippingParameters.PPL_Distance = vrpPPL.po_distance;
            Cl_Common.ShippingParameters.PPL_DueDate = vrpPPL.po_duedate;
            Cl_Common.ShippingParameters.PPL_CompanyEnvelope = vrpPPL.po_companyenvelope ?? false;
            Cl_Common.ShippingParameters.PPL_DeliverPersonally = vrpPPL.po_deliverpersonally ?? false;
            Cl_Common.ShippingParameters.PPL_Delivery20To7 = vrpPPL.po_delivery20to7 ?? false;
            Cl_Common.ShippingParameters.PPL_DeliveryOnSaturday = vrpPPL.po_saturdaydelivery ?? false;
            Cl_Common.ShippingParameters.PPL_DeliveryOnSunday = vrpPPL.po_deliveryonsunday ?? false;
            Cl_Common.ShippingParameters.PPL_DeliveryOnDay = vrpPPL.po_deliveryonday ?? false;
            Cl_Common.ShippingParameters.PPL_DeliveryOnDayData = vrpPPL.po_deliveryondaydata ?? string.Empty;
            Cl_Common.ShippingParameters.PPL_DeliveryToTime = vrpPPL.po_deliverytotime ?? false;
            Cl_Common.ShippingParameters.PPL_DeliveryToTimeData = vrpPPL.po_deliverytotimedata ?? (byte)0;
            Cl_Common.ShippingParameters.PPL_FragilePackage = vrpPPL.po_fragilepackage ?? false;
            // The DHL save turns an empty invoice recipient into 1, but the PPL invoice recipient
            // is copied without any fallback.
            Cl_Common.ShippingParameters.PPL_InvoiceTo = vrpPPL.po_invoiceto;
            Cl_Common.ShippingParameters.PPL_Overgauge = vrpPPL.po_overgauge ?? false;
            Cl_Common.ShippingParameters.PPL_Receipt20To7 = vrpPPL.po_receipt20to7 ?? false;
            Cl_Common.ShippingParameters.PPL_ReceiptOnSaturday = vrpPPL.po_receiptonsaturday ?? false;
            Cl_Common.ShippingParameters.PPL_ReceiptOnSunday = vrpPPL.po_receiptonsunday ?? false;
            Cl_Common.ShippingParameters.PPL_ReceiptConfirmation = vrpPPL.po_receiptconfirmation ?? false;
            Cl_Common.ShippingParameters.PPL_ReceiptConfirmationMethod = vrpPPL.po_receiptconfirmationmethod ?? (byte)0;
            Cl_Common.ShippingParameters.PPL_ReceiptConfirmationCount = vrpPPL.po_confirmationcount ?? 0;
            Cl_Common.ShippingParameters.PPL_ReturnDocument = vrpPPL.po_returndocument ?? false;
            Cl_Common.ShippingParameters.PPL_ReturnDocumentMethod = vrpPPL.po_returndocumentmethod ?? (byte)0;
            Cl_Common.ShippingParameters.PPL_ReturnDocumentDate = vrpPPL.po_returndocumentdate ?? 0;
            Cl_Common.ShippingParameters.PPL_CoD = vrpPPL.po_cod ?? false;
            Cl_Common.ShippingParameters.PPL_CoDMethod = vrpPPL.po_codmethod ?? (byte)0;
            Cl_Common.ShippingParameters.PPL_CoDValue = vrpPPL.po_codvalue ?? 0;
            Cl_Common.ShippingParameters.PPL_CoDBankAccount = vrpPPL.po_codbankaccount ?? string.Empty;
            Cl_Common.ShippingParameters.PPL_CoDTitle = vrpPPL.po_codtitle ?? string.Empty;
            Cl_Common.ShippingParameters.PPL_ValueService = vrpPPL.po_valueservice ?? false;
            Cl_Common.ShippingParameters.PPL_Value = vrpPPL.po_value ?? 0;
            Cl_Common.ShippingParameters.PPL_DeliveryConfirmation = vrpPPL.po_confirmation ?? false;
            Cl_Common.ShippingParameters.PPL_DeliveryConfirmationData = vrpPPL.po_deliveryconfirmationdata ?? string.Empty;
            Cl_Common.ShippingParameters.PPL_DeliveryConfirmationMethod = vrpPPL.po_deliveryconfirmationmethod ?? (byte)0;
        }
        /// <summary>
        /// Wypełnia pola przesyłki PPL na podstawie parametrów BIZNESS
        /// </summary>
        /// <param name="vrpPPL">Przesyłka</param>
        private static void FillPPLBusinessShipmentFromParameters(tb_cur_ShipmentPPL vrpPPL)
        {
            // The Business kind flag is kept in po_cod, the same column Pocztex uses for its
            // cash-on-delivery flag. Description, the fragile flag and the cash-on-delivery value,
            // account and title also share columns with Pocztex. Filling a shipment as Business
            // therefore overwrites those Pocztex values and leaves the other Pocztex columns as
            // they were.
            vrpPPL.po_cod = Cl_Common.ShippingParameters.PPL_Business_Kind;
            vrpPPL.po_description = Cl_Common.ShippingParameters.PPL_Business_Description;
            vrpPPL.po_fragilepackage = Cl_Common.ShippingParameters.PPL_Business_FragilePackage;
            vrpPPL.po_codvalue = Cl_Common.ShippingParameters.PPL_Business_CoDValue;
            vrpPPL.po_codbankaccount = Cl_Common.ShippingParameters.PPL_Business_CoDBankAccount;
            vrpPPL.po_codtitle = Cl_Common.ShippingParameters.PPL_Business_CoDTitle;
            vrpPPL.po_receivingpoint = Cl_Common.ShippingParameters.PPL_Business_ReceivingPoint;
            vrpPPL.po_receivingpointid = Cl_Common.ShippingParameters.PPL_Business_ReceivingPointId;
            vrpPPL.po_receivingpointname = Cl_Common.ShippingParameters.PPL_Business_ReceivingPointName;
            vrpPPL.po_checkcontent = Cl_Common.ShippingParameters.PPL_Business_CheckContent;
        }
        /// <summary>
        /// Wypełnia parametry PPL na podstawie przesyłki BIZNESS
        /// </summary>
        /// <param name="vrpPPL">Przesyłka</param>
        private static void FillPPLParametersFromBusinessShipment(tb_cur_ShipmentPPL vrpPPL)
        {
            // Reverses the mapping above, so po_cod becomes PPL_Business_Kind. Unlike the Pocztex
            // save, a null description here becomes string.Empty instead of passing through.
            Cl_Common.ShippingParameters.PPL_Business_Kind = vrpPPL.po_cod ?? false;
            Cl_Common.ShippingParameters.PPL_Business_FragilePackage = vrpPPL.po_fragilepackage ?? false;
            Cl_Common.ShippingParameters.PPL_Business_Description = vrpPPL.po_description ?? string.Empty;
            Cl_Common.ShippingParameters.PPL_Business_CoDValue = vrpPPL.po_codvalue ?? 0;
            Cl_Common.ShippingParameters.PPL_Business_CoDTitle = vrpPPL.po_codtitle ?? string.Empty;
            Cl_Common.ShippingParameters.PPL_Business_CoDBankAccount = vrpPPL.po_codbankaccount ?? string.Empty;
            Cl_Common.ShippingParameters.PPL_Business_ReceivingPoint = vrpPPL.po_receivingpoint ?? false;
            // Example: a shipment with po_receivingpoint, po_receivingpointid and
            // po_receivingpointname all null stores false, 0 and an empty string. The next
            // Business fill writes those values back rather than nulls.
            Cl_Common.ShippingParameters.PPL_Business_ReceivingPointId = vrpPPL.po_receivingpointid ?? 0;
            Cl_Common.ShippingParameters.PPL_Business_ReceivingPointName = vrpPPL.po_receivingpointname ?? string.Empty;
            Cl_Common.ShippingParameters.PPL_Business_CheckContent = vrpPPL.po_checkcontent ?? false;
        }
        #endregion
    }
}
