/*
 * Reads and writes document extended own fields (custom header fields) for shipping data: a
 * redirected contractor address id, a pickup point name, an order identifier, a template id and a
 * post code. Each getter maps the document type and subtype to an extended-field object type and a
 * configured field name or id. It then loads the String-typed field definitions for that object
 * type, takes the first whose Name matches, and reads that field's value for the given document
 * id. Integer getters parse the value and fall back to 0, string getters fall back to an empty
 * string. The SaveOwnFieldValue overloads resolve the object type through Cl_OwnFieldHelper and
 * write through Cl_Model.Instance. No state is kept between calls, because every method builds its
 * own ClM_ExtendedOwnField manager.
 */
using elmeTia.Dictionary.ExtendedOwnField.Manager;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using Shipping.Administration.AddressSettings;
using Shipping.Administration.AddressSettings.Utilities;
using Shipping.Context;
using Shipping.Enumeration;
using Shipping.OwnField;
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using elmeTia.Document.Utilities;
using System.Collections.Generic;
using System.Linq;
using Shipping.Model;

namespace Shipping.Utilities
{
    /// <summary>
    /// Has no fields, so any instance can serve any caller and methods can be called in any order;
    /// field names and ids come from Cl_CustomerAddressParameter or
    /// ShippingCommon.Cl_Common.ShippingParameters at call time.
    /// </summary>
    public class Cl_ExtendedOwnFields
    {
        /// <summary>
        /// Metoda pobierająca Identyfikator kontrahenta pod redirected address (wstawiony przez nas przy wydruku dokumentu WZ)
        /// </summary>
        /// <param name="vrpDocumentId"></param>
        /// <param name="vrpType"></param>
        /// <param name="vrpSubType"></param>
        public int GetAddressFromOwnField(int vrpDocumentId, E_Type vrpType, E_SubType vrpSubType)
        {
            // Returns the parsed id or 0. It stays 0 when no name is configured for the document
            // type, no field with that name exists, the value is null, or parsing fails. For
            // example a stored "345" gives 345 and "12a" gives 0.
            int contractorRedirectedAddressId = 0;

            ClM_ExtendedOwnField manager = new ClM_ExtendedOwnField();
            List<ClE_ExtendedOwnField> extendedFields = new List<ClE_ExtendedOwnField>();

            ClE_ExtendedOwnField extendedOwnField = null;
            // The SO, SI, WS and BoSN field names below are read from this object only after
            // ReloadParameters has run on it.
            Cl_CustomerAddressParameter customerAddressParam = new Cl_CustomerAddressParameter();
            customerAddressParam.ReloadParameters();

            // Starts at the enum's default value. A type/subtype pair not matched below leaves it
            // there even when a field name was set, and the lookup then runs against that default
            // object type.
            E_ExtendedOwnFieldObjectType fromTypeExtendedOwnField = new E_ExtendedOwnFieldObjectType();

            // An empty name means the document type is not handled here: the lookup at the end is
            // skipped and 0 is returned. Receipts, for instance, never set a name in this method.
            string vrlOwnFieldName = string.Empty;

            //Dodatkowy Pole Dokumentu dla odpowiedniego typu dokumentu
            if (vrpType == E_Type.SalesOrder) //Zamówienie sprzedaży
            {
                fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.OrderSalesHeader;
                vrlOwnFieldName = customerAddressParam.SOOwnFieldName;
            }

            if (vrpType == E_Type.Invoice)
            {
                // The name is assigned for every invoice subtype, while the object type is only
                // chosen for the subtypes listed in the switch.
                vrlOwnFieldName = customerAddressParam.SIOwnFieldName;
                // The VAT RR duplicate and both order-settlement subtypes all read from
                // InvoiceOrderSalesHeader fields, so they share one set of field definitions.
                switch (vrpSubType)
                {
                    case E_SubType.Invoice: //Faktura
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceSalesHeader;
                        break;
                    case E_SubType.InvoiceVatRr: //Faktura VAT RR
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceVatRRSalesHeader;
                        break;
                    case E_SubType.InvoiceDuplicate: //Faktura (duplikat)
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceDuplicateSalesHeader;
                        break;
                    case E_SubType.DuplicateVatRrInvoice: //Faktura VAT RR (duplikat)
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceOrderSalesHeader;
                        break;
                    case E_SubType.OrderSettlementInvoice: //Faktura do zamówienia
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceOrderSalesHeader;
                        break;
                    case E_SubType.OrderSettlementVatRrInvoice:
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceOrderSalesHeader;
                        break;
                }
            }

            if (vrpType == E_Type.WarehouseDocument)
            {
                vrlOwnFieldName = customerAddressParam.WSOwnFieldName;
                // Only the sales delivery (WZ) and receipt (PZ) subtypes pick a header type. WZ
                // reads ProductionInputWarehouseHeader fields and PZ reads
                // ProductionOutputWarehouseHeader fields.
                if (vrpSubType == E_SubType.WarehouseDeliveryDocumentSales) // WZ Wydanie
                {
                    fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.ProductionInputWarehouseHeader;
                }
                else if (vrpSubType == E_SubType.WarehouseProfitDocumentSales) // PZ Przyjęcie
                {
                    fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.ProductionOutputWarehouseHeader;
                }
            }


            if (vrpType == E_Type.AdvanceInvoice) //Faktura Zaliczkowa
            {
                // Every advance invoice gets the BoSN name, but only the AdvancePayment subtype
                // sets an object type here. Other advance subtypes keep the default object type.
                vrlOwnFieldName = customerAddressParam.BoSNOwnFieldName;
                if (vrpSubType == E_SubType.AdvancePayment) //Zapłata zaliczki
                {
                    fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.AdvancePaymentSalesHeader;
                }
            }

            if (!string.IsNullOrEmpty(vrlOwnFieldName))
            {
                // Only String-typed definitions are searched. The name test is string ==, which is
                // ordinal and case-sensitive, and FirstOrDefault means the earliest match in load
                // order wins when names repeat.
                extendedOwnField = manager.ExtendedFieldLoad(fromTypeExtendedOwnField, E_ExtendedOwnFieldType.String).Where(of => of.Name == vrlOwnFieldName).FirstOrDefault();

                if (extendedOwnField != null)
                {
                    // Reads this field's stored value for the document. Null means no value, and
                    // the result stays 0.
                    object valueOwnField = manager.ExtendedFieldValueGet(vrpDocumentId, extendedOwnField);
                    if (valueOwnField != null)
                    {
                        // The bool result of TryParse is ignored because a failed parse already
                        // leaves the out variable at 0.
                        int.TryParse(valueOwnField.ToString(), out contractorRedirectedAddressId);
                    }
                }
            }

            return contractorRedirectedAddressId;
        }

        /// <summary>
        /// Pobieranie nazwy punktu nadania/odbioru z dodatkowego pola dokumentu do wstawienia w 'Point'
        /// </summary>
        /// <param name="vrpDocumentId"></param>
        /// <param name="vrpType"></param>
        /// <param name="vrpSubType"></param>
        /// <param name="vrpIsDefaultReceivingPoint"></param>
        public string GetReceivingPointNameFromOwnField(int vrpDocumentId, E_Type vrpType, E_SubType vrpSubType, bool vrpIsDefaultReceivingPoint, E_ShipmentPointType vrpReceivingPointType)
        {
            // Returns the stored pickup point text unchanged, or an empty string when the document
            // type or point type is not mapped, the field is missing, or the value is null.
            ClE_ExtendedOwnField extendedOwnField = null;
            string receivingPointName = string.Empty;

            ClM_ExtendedOwnField manager = new ClM_ExtendedOwnField();
            List<ClE_ExtendedOwnField> extendedFields = new List<ClE_ExtendedOwnField>();

            E_ExtendedOwnFieldObjectType fromTypeExtendedOwnField = new E_ExtendedOwnFieldObjectType();

            // The name depends on both the document type and vrpReceivingPointType. A point type
            // missing from a switch leaves it empty, and the method then returns an empty string
            // without querying anything.
            string vrlOwnFieldName = string.Empty;


            //Dodatkowy Pola Dokumentu dla odpowiedniego typu dokumentu
            if (vrpType == E_Type.SalesOrder) // Zamówienie sprzedaży
            {
                fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.OrderSalesHeader;
                // For InPost lockers and Ruch points, vrpIsDefaultReceivingPoint chooses between
                // the default and the alternative field. Every other carrier has one field per
                // document type and ignores the flag. Example: InPostBoxMachine with false on a
                // sales order reads InPostAlternativeBoxMachineOwnFieldSO.
                switch (vrpReceivingPointType)
                {
                    case E_ShipmentPointType.InPostBoxMachine:
                        vrlOwnFieldName = vrpIsDefaultReceivingPoint ? ShippingCommon.Cl_Common.ShippingParameters.InPostDefaultBoxMachineOwnFieldSO : ShippingCommon.Cl_Common.ShippingParameters.InPostAlternativeBoxMachineOwnFieldSO;
                        break;
                    case E_ShipmentPointType.RuchReceivingPoint:
                        vrlOwnFieldName = vrpIsDefaultReceivingPoint ? ShippingCommon.Cl_Common.ShippingParameters.RuchOwnFiledDefaultReceivingPointSO : ShippingCommon.Cl_Common.ShippingParameters.RuchOwnFiledAlternativeReceivingPointSO;
                        break;
                    case E_ShipmentPointType.GLSReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.GLSParcelShopOwnFieldNameSO;
                        break;
                    case E_ShipmentPointType.PPLReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.PPLDeliveryPointOwnFieldNameZK;
                        break;
                    case E_ShipmentPointType.CZLReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.CZLZKPointOwnField;
                        break;
                    case E_ShipmentPointType.AllegroOneReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.AllegroOneReceivingPointOwnFieldZK;
                        break;
                    case E_ShipmentPointType.DHLReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.DHLDeliveryPointOwnFieldNameZK;
                        break;
                    // The post-code variant of a DHL point reads its own field, separate from the
                    // DHL point field above it.
                    case E_ShipmentPointType.DHLReceivingPointPostCode:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.PostCodeDHLDEZK;
                        break;
                }
            }

            if (vrpType == E_Type.Invoice)
            {
                // For invoices the field name is chosen first and the header type second. The two
                // switches are independent, so their order does not change the result.
                switch (vrpReceivingPointType)
                {
                    case E_ShipmentPointType.InPostBoxMachine:
                        vrlOwnFieldName = vrpIsDefaultReceivingPoint ? ShippingCommon.Cl_Common.ShippingParameters.InPostDefaultBoxMachineOwnFieldSI : ShippingCommon.Cl_Common.ShippingParameters.InPostAlternativeBoxMachineOwnFieldSI;
                        break;
                    case E_ShipmentPointType.RuchReceivingPoint:
                        vrlOwnFieldName = vrpIsDefaultReceivingPoint ? ShippingCommon.Cl_Common.ShippingParameters.RuchOwnFiledDefaultReceivingPointSI : ShippingCommon.Cl_Common.ShippingParameters.RuchOwnFiledAlternativeReceivingPointSI;
                        break;
                    case E_ShipmentPointType.GLSReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.GLSParcelShopOwnFieldNameSI;
                        break;
                    case E_ShipmentPointType.PPLReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.PPLDeliveryPointOwnFieldNameFS;
                        break;
                    case E_ShipmentPointType.CZLReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.CZLFSPointOwnField;
                        break;
                    case E_ShipmentPointType.AllegroOneReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.AllegroOneReceivingPointOwnFieldFS;
                        break;
                    case E_ShipmentPointType.DHLReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.DHLDeliveryPointOwnFieldNameFS;
                        break;
                    case E_ShipmentPointType.DHLReceivingPointPostCode:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.PostCodeDHLDEFS;
                        break;
                }

                // Only these four invoice subtypes set an object type. Any other invoice subtype
                // keeps the default object type while still having a field name.
                switch (vrpSubType)
                {
                    case E_SubType.Invoice: //Faktura
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceSalesHeader;
                        break;
                    case E_SubType.InvoiceVatRr: //Faktura VAT RR
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceVatRRSalesHeader;
                        break;
                    case E_SubType.InvoiceDuplicate: //Faktura (duplikat)
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceDuplicateSalesHeader;
                        break;
                    case E_SubType.DuplicateVatRrInvoice: //Faktura VAT RR (duplikat)
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceOrderSalesHeader;
                        break;
                }

            }

            if (vrpType == E_Type.WarehouseDocument)
            {
                // Warehouse documents use the WS/WZ-suffixed parameter for each carrier, and the
                // subtype check below then chooses the header type as in the other methods.
                switch (vrpReceivingPointType)
                {
                    case E_ShipmentPointType.InPostBoxMachine:
                        vrlOwnFieldName = vrpIsDefaultReceivingPoint ? ShippingCommon.Cl_Common.ShippingParameters.InPostDefaultBoxMachineOwnFieldWS : ShippingCommon.Cl_Common.ShippingParameters.InPostAlternativeBoxMachineOwnFieldWS;
                        break;
                    case E_ShipmentPointType.RuchReceivingPoint:
                        vrlOwnFieldName = vrpIsDefaultReceivingPoint ? ShippingCommon.Cl_Common.ShippingParameters.RuchOwnFiledDefaultReceivingPointWS : ShippingCommon.Cl_Common.ShippingParameters.RuchOwnFiledAlternativeReceivingPointWS;
                        break;
                    case E_ShipmentPointType.GLSReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.GLSParcelShopOwnFieldNameWS;
                        break;
                    case E_ShipmentPointType.PPLReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.PPLDeliveryPointOwnFieldNameWZ;
                        break;
                    case E_ShipmentPointType.CZLReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.CZLWZPointOwnField;
                        break;
                    case E_ShipmentPointType.AllegroOneReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.AllegroOneReceivingPointOwnFieldWZ;
                        break;
                    case E_ShipmentPointType.DHLReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.DHLDeliveryPointOwnFieldNameWZ;
                        break;
                    case E_ShipmentPointType.DHLReceivingPointPostCode:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.PostCodeDHLDEWZ;
                        break;
                }
                if (vrpSubType == E_SubType.WarehouseDeliveryDocumentSales) // WZ Wydanie
                {
                    fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.ProductionInputWarehouseHeader;
                }
                else if (vrpSubType == E_SubType.WarehouseProfitDocumentSales) // PZ Przyjęcie
                {
                    fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.ProductionOutputWarehouseHeader;
                }
            }


            if (vrpType == E_Type.AdvanceInvoice) //Faktura Zaliczkowa
            {
                // Advance invoices mostly use PA-suffixed parameters, with BoS for InPost and SR
                // for Ruch and GLS, as the assignments below show.
                switch (vrpReceivingPointType)
                {
                    case E_ShipmentPointType.InPostBoxMachine:
                        vrlOwnFieldName = vrpIsDefaultReceivingPoint ? ShippingCommon.Cl_Common.ShippingParameters.InPostDefaultBoxMachineOwnFieldBoS : ShippingCommon.Cl_Common.ShippingParameters.InPostAlternativeBoxMachineOwnFieldBoS;
                        break;
                    case E_ShipmentPointType.RuchReceivingPoint:
                        vrlOwnFieldName = vrpIsDefaultReceivingPoint ? ShippingCommon.Cl_Common.ShippingParameters.RuchOwnFiledDefaultReceivingPointSR : ShippingCommon.Cl_Common.ShippingParameters.RuchOwnFiledAlternativeReceivingPointSR;
                        break;
                    case E_ShipmentPointType.GLSReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.GLSParcelShopOwnFieldNameSR;
                        break;
                    case E_ShipmentPointType.PPLReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.PPLDeliveryPointOwnFieldNamePA;
                        break;
                    case E_ShipmentPointType.CZLReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.CZLPAPointOwnField;
                        break;
                    case E_ShipmentPointType.AllegroOneReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.AllegroOneReceivingPointOwnFieldPA;
                        break;
                    case E_ShipmentPointType.DHLReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.DHLDeliveryPointOwnFieldNamePA;
                        break;
                    case E_ShipmentPointType.DHLReceivingPointPostCode:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.PostCodeDHLDEPA;
                        break;
                }

                // All three advance subtypes are mapped here, unlike in GetAddressFromOwnField,
                // which maps only AdvancePayment.
                switch (vrpSubType)
                {
                    case E_SubType.AdvanceInvoice: //Pro forma
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.AdvanceInvoiceSalesHeader;
                        break;
                    case E_SubType.AdvanceVatRrInvoice: //Faktura zaliczkowa VAT RR
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.AdvanceVatRrInvoiceSalesHeader;
                        break;
                    case E_SubType.AdvancePayment: //Zapłata zaliczki
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.AdvancePaymentSalesHeader;
                        break;
                }
            }

            if (vrpType == E_Type.Receipt) //Paragon
            {
                // Receipts are handled in this method, with mostly MM-suffixed parameters per
                // carrier, and the header type is set only for the Receipt subtype.
                switch (vrpReceivingPointType)
                {
                    case E_ShipmentPointType.InPostBoxMachine:
                        vrlOwnFieldName = vrpIsDefaultReceivingPoint ? ShippingCommon.Cl_Common.ShippingParameters.InPostDefaultBoxMachineOwnFieldMM : ShippingCommon.Cl_Common.ShippingParameters.InPostAlternativeBoxMachineOwnFieldMM;
                        break;
                    case E_ShipmentPointType.RuchReceivingPoint:
                        vrlOwnFieldName = vrpIsDefaultReceivingPoint ? ShippingCommon.Cl_Common.ShippingParameters.RuchOwnFiledDefaultReceivingPointSR : ShippingCommon.Cl_Common.ShippingParameters.RuchOwnFiledAlternativeReceivingPointSR;
                        break;
                    case E_ShipmentPointType.GLSReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.GLSParcelShopOwnFieldNameMM;
                        break;
                    case E_ShipmentPointType.PPLReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.PPLDeliveryPointOwnFieldNameMM;
                        break;
                    case E_ShipmentPointType.CZLReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.CZLMMPointOwnField;
                        break;
                    case E_ShipmentPointType.AllegroOneReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.AllegroOneReceivingPointOwnFieldMM;
                        break;
                    case E_ShipmentPointType.DHLReceivingPoint:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.DHLDeliveryPointOwnFieldNameMM;
                        break;
                    case E_ShipmentPointType.DHLReceivingPointPostCode:
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.PostCodeDHLDEMM;
                        break;
                }

                if (vrpSubType == E_SubType.Receipt) //Paragon
                {
                    fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.ReceiptSalesHeader;
                }
            }

            // The name is checked before the object type. A name set without an object type still
            // triggers a lookup against the default object type.
            if (!string.IsNullOrEmpty(vrlOwnFieldName))
            {
                // Same lookup rule as the other getters: String fields only, exact case-sensitive
                // Name match, first match wins.
                extendedOwnField = manager.ExtendedFieldLoad(fromTypeExtendedOwnField, E_ExtendedOwnFieldType.String).Where(of => of.Name == vrlOwnFieldName).FirstOrDefault();

                if (extendedOwnField != null)
                {
                    object valueOwnField = manager.ExtendedFieldValueGet(vrpDocumentId, extendedOwnField);
                    // The value's ToString is returned with no trimming or parsing.
                    receivingPointName = valueOwnField != null ? valueOwnField.ToString() : string.Empty;
                }
            }

            return receivingPointName;
        }

        /// <summary>
        /// Pobieranie wartosci Unikalne BaseLinkerOrderIdentifier dokumentu z dodatkowego paola dokumentu
        /// </summary>
        /// <param name="vrpDocumentId"></param>
        /// <param name="vrpType"></param>
        /// <param name="vrpSubType"></param>
        public string GetBaseLinkerOrderIdentifierOwnField(int vrpDocumentId, E_Type vrpType, E_SubType vrpSubType)
        {
            // Returns the order identifier stored on the document as text, or an empty string when
            // no name is configured, no field matches, or the value is null.
            ClE_ExtendedOwnField extendedOwnField = null;
            string extendedOwnFieldValue = string.Empty;

            ClM_ExtendedOwnField manager = new ClM_ExtendedOwnField();
            List<ClE_ExtendedOwnField> extendedFields = new List<ClE_ExtendedOwnField>();


            E_ExtendedOwnFieldObjectType fromTypeExtendedOwnField = new E_ExtendedOwnFieldObjectType();

            // Each document type has its own parameter: SO, SI, WS, RE for advance invoices, and
            // MM for receipts.
            string vrlOwnFieldName = string.Empty;


            //Dodatkowy Pola Dokumentu dla odpowiedniego typu dokumentu
            if (vrpType == E_Type.SalesOrder) //Zamówienie sprzedaży
            {
                fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.OrderSalesHeader;
                vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.BaseLinkerOrderIdentifierOwnFieldSO;
            }

            if (vrpType == E_Type.Invoice)
            {
                // The name is set for every invoice subtype. The object type is set only for the
                // four subtypes in the switch.
                vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.BaseLinkerOrderIdentifierOwnFieldSI;
                switch (vrpSubType)
                {
                    case E_SubType.Invoice: //Faktura
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceSalesHeader;
                        break;
                    case E_SubType.InvoiceVatRr: //Faktura VAT RR
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceVatRRSalesHeader;
                        break;
                    case E_SubType.InvoiceDuplicate: //Faktura (duplikat)
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceDuplicateSalesHeader;
                        break;
                    case E_SubType.DuplicateVatRrInvoice: //Faktura VAT RR (duplikat)
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceOrderSalesHeader;
                        break;
                }
            }

            if (vrpType == E_Type.WarehouseDocument)
            {
                vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.BaseLinkerOrderIdentifierOwnFieldWS;
                if (vrpSubType == E_SubType.WarehouseDeliveryDocumentSales) // WZ Wydanie
                {
                    fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.ProductionInputWarehouseHeader;
                }
                else if (vrpSubType == E_SubType.WarehouseProfitDocumentSales) // PZ Przyjęcie
                {
                    fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.ProductionOutputWarehouseHeader;
                }
            }


            if (vrpType == E_Type.AdvanceInvoice) //Faktura Zaliczkowa
            {
                // Advance invoices read the RE-suffixed parameter here, while the other getters
                // use different suffixes for the same document type.
                vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.BaseLinkerOrderIdentifierOwnFieldRE;
                switch (vrpSubType)
                {
                    case E_SubType.AdvanceInvoice: //Pro forma
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.AdvanceInvoiceSalesHeader;
                        break;
                    case E_SubType.AdvanceVatRrInvoice: //Faktura zaliczkowa VAT RR
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.AdvanceVatRrInvoiceSalesHeader;
                        break;
                    case E_SubType.AdvancePayment: //Zapłata zaliczki
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.AdvancePaymentSalesHeader;
                        break;
                }
            }

            if (vrpType == E_Type.Receipt)
            {
                // Receipts get a name for any subtype, but the object type is set only for the
                // Receipt subtype.
                vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.BaseLinkerOrderIdentifierOwnFieldMM;
                if (vrpSubType == E_SubType.Receipt) //Paragon
                {
                    fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.ReceiptSalesHeader;
                }
            }

            if (!string.IsNullOrEmpty(vrlOwnFieldName))
            {
                // Loads the String definitions of the chosen object type and keeps the first whose
                // Name equals the configured name, compared case-sensitively.
                extendedOwnField = manager.ExtendedFieldLoad(fromTypeExtendedOwnField, E_ExtendedOwnFieldType.String).Where(of => of.Name == vrlOwnFieldName).FirstOrDefault();

                if (extendedOwnField != null)
                {
                    object valueOwnField = manager.ExtendedFieldValueGet(vrpDocumentId, extendedOwnField);
                    // The identifier is returned as stored text, so leading zeros or non-numeric
                    // characters are kept.
                    extendedOwnFieldValue = valueOwnField != null ? valueOwnField.ToString() : string.Empty;
                }
            }

            return extendedOwnFieldValue;
        }

        /// <summary>
        /// Funkcja zwracajaca wartosc przesylki treściowej pobranej z pola dodatkowego dokumentu
        /// </summary>
        /// <param name="vrpDocumentId"></param>
        /// <param name="vrpType"></param>
        /// <param name="vrpSubType"></param>
        public int GetTemplateIdFromOwnField(int vrpDocumentId, E_Type vrpType, E_SubType vrpSubType)
        {
            // Returns the template id parsed from a document field, or 0 when the configured id is
            // 0, no field matches, the value is null, or it does not parse as an int.
            ClE_ExtendedOwnField extendedOwnField = null;

            int packageContentId = 0;

            ClM_ExtendedOwnField manager = new ClM_ExtendedOwnField();
            List<ClE_ExtendedOwnField> extendedFields = new List<ClE_ExtendedOwnField>();

            E_ExtendedOwnFieldObjectType fromTypeExtendedOwnField = new E_ExtendedOwnFieldObjectType();

            // Unlike the other getters, the parameters here hold a numeric field-definition id,
            // not a field name. A value of 0 means none is configured and skips the lookup.
            int vrlOwnFieldId = 0;

            //Dodatkowy Pola Dokumentu dla odpowiedniego typu dokumentu
            if (vrpType == E_Type.SalesOrder) //Zamówienie sprzedaży
            {
                fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.OrderSalesHeader;
                // The sales order uses TemplateOwnFieldOnSO, and each following document type
                // reads its own TemplateOwnFieldOn parameter.
                vrlOwnFieldId = ShippingCommon.Cl_Common.ShippingParameters.TemplateOwnFieldOnSO;
            }

            if (vrpType == E_Type.Invoice)
            {
                // The id is taken for every invoice subtype. The object type is set only for the
                // subtypes listed below.
                vrlOwnFieldId = ShippingCommon.Cl_Common.ShippingParameters.TemplateOwnFieldOnSI;
                switch (vrpSubType)
                {
                    case E_SubType.Invoice: //Faktura
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceSalesHeader;
                        break;
                    case E_SubType.InvoiceVatRr: //Faktura VAT RR
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceVatRRSalesHeader;
                        break;
                    case E_SubType.InvoiceDuplicate: //Faktura (duplikat)
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceDuplicateSalesHeader;
                        break;
                    case E_SubType.DuplicateVatRrInvoice: //Faktura VAT RR (duplikat)
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceOrderSalesHeader;
                        break;
                }
            }

            if (vrpType == E_Type.WarehouseDocument)
            {
                vrlOwnFieldId = ShippingCommon.Cl_Common.ShippingParameters.TemplateOwnFieldOnWS;
                if (vrpSubType == E_SubType.WarehouseDeliveryDocumentSales) // WZ Wydanie
                {
                    fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.ProductionInputWarehouseHeader;
                }
                else if (vrpSubType == E_SubType.WarehouseProfitDocumentSales) // PZ Przyjęcie
                {
                    fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.ProductionOutputWarehouseHeader;
                }
            }


            if (vrpType == E_Type.AdvanceInvoice) //Faktura Zaliczkowa
            {
                vrlOwnFieldId = ShippingCommon.Cl_Common.ShippingParameters.TemplateOwnFieldOnBoS;
                switch (vrpSubType)
                {
                    case E_SubType.AdvanceInvoice: //Pro forma
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.AdvanceInvoiceSalesHeader;
                        break;
                    case E_SubType.AdvanceVatRrInvoice: //Faktura zaliczkowa VAT RR
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.AdvanceVatRrInvoiceSalesHeader;
                        break;
                    case E_SubType.AdvancePayment: //Zapłata zaliczki
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.AdvancePaymentSalesHeader;
                        break;
                }
            }

            if (vrpType == E_Type.Receipt)
            {
                vrlOwnFieldId = ShippingCommon.Cl_Common.ShippingParameters.TemplateOwnFieldOnMM;
                if (vrpSubType == E_SubType.Receipt) //Paragon
                {
                    fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.ReceiptSalesHeader;
                }
            }

            // The lookup runs only for a configured non-zero id, whatever object type was chosen
            // above.
            if (vrlOwnFieldId != 0)
            {
                // Materialised into a list so it can be filtered after the definition lookup on
                // the next line.
                extendedFields = manager.ExtendedFieldLoad(fromTypeExtendedOwnField, E_ExtendedOwnFieldType.String).ToList();
                // The configured id is resolved as a Product-type String definition. Only its Name
                // is used, to find the same-named field on the document header type.
                ClE_ExtendedOwnField vrlExtendedOwnField = manager.ExtendedFieldGet(vrlOwnFieldId, E_ExtendedOwnFieldObjectType.Product, E_ExtendedOwnFieldType.String);
                // Matches by name across object types. For example, a Product field with Name
                // "Template" selects the document field also named "Template", compared
                // case-sensitively.
                extendedOwnField = extendedFields.Where(of => of.Name == vrlExtendedOwnField.Name).FirstOrDefault();
                if (extendedOwnField != null)
                {
                    object packTemplateIdValue = manager.ExtendedFieldValueGet(vrpDocumentId, extendedOwnField);
                    if (packTemplateIdValue != null)
                    {
                        // A stored "12" yields 12. Text that is not an integer leaves 0, because
                        // TryParse writes 0 on failure.
                        int.TryParse(packTemplateIdValue.ToString(), out packageContentId);
                    }
                }
            }

            return packageContentId;
        }

        /// <summary>
        /// Writes vrpOwnFieldValue into the document's String own field named vrpOwnFieldName. The
        /// numeric type and subtype are mapped to an object type by Cl_OwnFieldHelper. It returns
        /// true whether or not a field was found and written.
        /// </summary>
        public bool SaveOwnFieldValue(string vrpOwnFieldValue, string vrpOwnFieldName, int vrpDocumentId, int vrpDocumentType, int vrpDocumentSubtype)
        {
            Cl_OwnFieldHelper ownFieldHelper = new Cl_OwnFieldHelper();
            ClM_ExtendedOwnField manager = new ClM_ExtendedOwnField();

            if (manager != null)
            {
                ClE_ExtendedOwnField extendedOwnField;

                // Converts the raw numeric document type and subtype into the object type whose
                // field definitions are searched below.
                E_ExtendedOwnFieldObjectType extendedOwnFieldObjectType = ownFieldHelper.GetDocumentExtendedOwnField(vrpDocumentType, vrpDocumentSubtype);
                // The field is found by its Name, exactly as in the getters. If no String field
                // has that name, nothing is written.
                extendedOwnField = manager.ExtendedFieldLoad(extendedOwnFieldObjectType, E_ExtendedOwnFieldType.String).Where(x => x.Name == vrpOwnFieldName).FirstOrDefault();
                if (extendedOwnField != null)
                {
                    // The write passes the definition's FieldName, not the Name used for the
                    // lookup, together with the object type as an int and the document id.
                    Cl_Model.Instance.OwnFieldValueSet(
                        (int)extendedOwnFieldObjectType,
                        vrpDocumentId,
                        extendedOwnField.FieldName,
                        vrpOwnFieldValue);
                }
            }
            // True only means the method ran to the end. It does not confirm that a value was
            // stored.
            return true;
        }

        /// <summary>
        /// Applies the same value and field name to each document id. Each document's id, type and
        /// subtype are read from its basic data, and documents with no basic data are skipped.
        /// </summary>
        public bool SaveOwnFieldValue(string vrpOwnFieldValue, string vrpOwnFieldName, IEnumerable<int> vrpDocumentsId)
        {
            Cl_OwnFieldHelper ownFieldHelper = new Cl_OwnFieldHelper();
            foreach (var documentId in vrpDocumentsId)
            {
                // Only the first row of the basic data is used. An id that returns no rows yields
                // null and is skipped.
                ClE_DocumentBasicData document = Cl_Model.Instance.DocumentBasicDataGet(documentId).FirstOrDefault();
                if (document != null)
                {
                    // Calls the single-document overload with the document's own type and subtype,
                    // so different document kinds in one batch each resolve their own field
                    // definition.
                    SaveOwnFieldValue(vrpOwnFieldValue, vrpOwnFieldName,
                        document.Id,
                        document.Type,
                        document.Subtype);
                }
            }
            // Always true. Its value does not show how many documents were written, if any.
            return true;
        }


        /// <summary>
        /// Writes a shipment-related own field on an InsERT document through Cl_Model. With
        /// vrpUpdateOwnField set, the new text is appended to the current value; otherwise it
        /// replaces it. An empty or null value writes nothing.
        /// </summary>
        private void SetOwnField(InsERT.SuDokument vrpDocument, string vrpOwnFieldValue, string vrpOwnFieldName, bool vrpUpdateOwnField)
        {
            string ownFieldValue = string.Empty;
            // ObiektId and Identyfikator are both passed to the write call below, ObiektId as the
            // last argument.
            int documentId = vrpDocument.ObiektId;

            if (!string.IsNullOrEmpty(vrpOwnFieldValue))
            {
                if (vrpUpdateOwnField)
                {
                    // Reads the current value through the document's indexer, using the field name
                    // as the key.
                    object currentOwnFieldValue = vrpDocument[vrpOwnFieldName];
                    // Both DBNull and null count as empty, so a field that was never filled does
                    // not add the text "null" or a leading value.
                    if (currentOwnFieldValue == System.DBNull.Value || currentOwnFieldValue == null)
                    {
                        currentOwnFieldValue = string.Empty;
                    }
                    // Joins old and new with one space, then Trim removes the space when the old
                    // value was empty. Example: "ABC" + "XYZ" gives "ABC XYZ", and empty + "XYZ"
                    // gives "XYZ".
                    ownFieldValue = string.Format("{0} {1}", currentOwnFieldValue, vrpOwnFieldValue).Trim();
                    // The combined text is passed through Cl_Utilities.TrimString with a limit of
                    // 255 before it is stored. The replace branch below does not apply this limit.
                    ownFieldValue = Cl_Utilities.TrimString(ownFieldValue, 255);
                }
                else
                {
                    ownFieldValue = vrpOwnFieldValue;
                }

                // The write is tagged with E_DocumentShipmentInformation.OwnField as an int, so
                // the model call receives the field name as the target.
                Cl_Model.Instance.ShipmentInformationOnDocumentSet(ownFieldValue, (int)vrpDocument.Identyfikator, (int)E_DocumentShipmentInformation.OwnField, vrpOwnFieldName, documentId);
            }
        }

        /// <summary>
        /// Metoda zwracajaca kod pocztowy podmiotu z dodatkowych pol dokumentu
        /// </summary>
        /// <param name="vrpDocumentId"></param>
        /// <param name="vrpType"></param>
        /// <param name="vrpSubType"></param>
        public string GetPostNummerOwnField(int vrpDocumentId, E_Type vrpType, E_SubType vrpSubType)
        {
            // Returns the DHL post code stored in a document field, or an empty string when no
            // name is configured, no field matches, or the value is null.
            ClE_ExtendedOwnField extendedOwnField = null;
            string postCodeExtendedOwnField = string.Empty;

            ClM_ExtendedOwnField manager = new ClM_ExtendedOwnField();
            List<ClE_ExtendedOwnField> extendedFields = new List<ClE_ExtendedOwnField>();

            E_ExtendedOwnFieldObjectType fromTypeExtendedOwnField = new E_ExtendedOwnFieldObjectType();

            // Each document type reads its own DHLPostNummer parameter: ZK, FS, WZ, PA or MM.
            string vrlOwnFieldName = string.Empty;

            //Dodatkowy Pole Dokumentu dla odpowiedniego typu dokumentu
            if (vrpType == E_Type.SalesOrder) //Zamówienie sprzedaży
            {
                fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.OrderSalesHeader;
                vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.DHLPostNummerOwnFieldNameZK;
            }

            if (vrpType == E_Type.Invoice)
            {
                // The name is set for every invoice subtype. The object type is set only for the
                // four listed below.
                vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.DHLPostNummerOwnFieldNameFS;
                switch (vrpSubType)
                {
                    case E_SubType.Invoice: //Faktura
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceSalesHeader;
                        break;
                    case E_SubType.InvoiceVatRr: //Faktura VAT RR
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceVatRRSalesHeader;
                        break;
                    case E_SubType.InvoiceDuplicate: //Faktura (duplikat)
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceDuplicateSalesHeader;
                        break;
                    case E_SubType.DuplicateVatRrInvoice: //Faktura VAT RR (duplikat)
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.InvoiceOrderSalesHeader;
                        break;
                }
            }

            if (vrpType == E_Type.WarehouseDocument)
            {
                // Warehouse documents use the WZ parameter for both the delivery and the receipt
                // subtype. Only the header type differs between them.
                vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.DHLPostNummerOwnFieldNameWZ;
                if (vrpSubType == E_SubType.WarehouseDeliveryDocumentSales) // WZ Wydanie
                {
                    fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.ProductionInputWarehouseHeader;
                }
                else if (vrpSubType == E_SubType.WarehouseProfitDocumentSales) // PZ Przyjęcie
                {
                    fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.ProductionOutputWarehouseHeader;
                }
            }


            if (vrpType == E_Type.AdvanceInvoice) //Faktura Zaliczkowa
            {
                // All three advance subtypes share the PA name and differ only in header type.
                vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.DHLPostNummerOwnFieldNamePA;
                switch (vrpSubType)
                {
                    case E_SubType.AdvanceInvoice: //Pro forma
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.AdvanceInvoiceSalesHeader;
                        break;
                    case E_SubType.AdvanceVatRrInvoice: //Faktura zaliczkowa VAT RR
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.AdvanceVatRrInvoiceSalesHeader;
                        break;
                    case E_SubType.AdvancePayment: //Zapłata zaliczki
                        fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.AdvancePaymentSalesHeader;
                        break;
                }
            }

            if (vrpType == E_Type.Receipt)
            {
                // Receipts take the MM name, and the object type is set only for the Receipt
                // subtype.
                vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.DHLPostNummerOwnFieldNameMM;
                if (vrpSubType == E_SubType.Receipt) //Paragon
                {
                    fromTypeExtendedOwnField = E_ExtendedOwnFieldObjectType.ReceiptSalesHeader;
                }
            }

            if (!string.IsNullOrEmpty(vrlOwnFieldName))
            {
                // The same lookup rule as the other getters: String definitions only, first
                // case-sensitive Name match.
                extendedOwnField = manager.ExtendedFieldLoad(fromTypeExtendedOwnField, E_ExtendedOwnFieldType.String).Where(of => of.Name == vrlOwnFieldName).FirstOrDefault();

                if (extendedOwnField != null)
                {
                    object valueOwnField = manager.ExtendedFieldValueGet(vrpDocumentId, extendedOwnField);
                    // The post code is returned as stored text, with no format check, so an empty
                    // stored value also comes back empty.
                    postCodeExtendedOwnField = valueOwnField != null ? valueOwnField.ToString() : string.Empty;
                }
            }

            return postCodeExtendedOwnField;
        }
    }
}
