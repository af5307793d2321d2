/*
 * Turns raw entries of the inherited parameter store into typed, mostly read-only shipping
 * settings: per-courier options, label and export folders, own-field names per document type,
 * tracking, flag and template fields, and display switches. Each getter reads the base class
 * indexer with a literal key or a Cl_ParameterName constant and converts the value with
 * System.Convert. An entry holding null therefore comes back as false, 0, 0m, an empty string or
 * the enum value 0. In getters without a DBNull check, DBNull makes the bool, int, decimal and
 * date conversions throw InvalidCastException. Several getters write a default back into the store
 * when they read null, so reading them changes shared state: the DHL reception hours, the two
 * period counts, AddRecipentNameToCompanyName, AskAboutCourier, AllTypeOfDocument and the
 * TypeOfDocument flags. The shipment-flag and template-field getters test with Convert.IsDBNull
 * instead, and UseDefaultParcelSize is the only property with a setter.
 */
using System;
using elmeTia.Utilities.Parameter;

using ShippingCommon.Utilities;
using Shipping.Application.Shared.Courier.Enumeration;

namespace ShippingCommon.Parameters
{
    public partial class Cl_ShippingParameters : Cl_ParameterBase
    {
        /// <summary>
        /// A null entry yields the enum value 0. The cast from int does not validate, so a stored 7
        /// comes back as (E_FedExParcelType)7 even if no member has that value.
        /// </summary>
        public E_FedExParcelType FedEx_ParcelType
        {
            get
            {
                int parcelType = 0;
                // The indexer is read twice. A non-null string such as "2" is parsed with the
                // current culture, and a non-numeric string throws FormatException instead of
                // falling back to 0.
                if (this["pa_FedEx_ParcelType"] != null) parcelType = Convert.ToInt32(this["pa_FedEx_ParcelType"]);

                return ((E_FedExParcelType)parcelType);
            }
        }

        /// <summary>
        /// Ściażka do catalouga przechowywania etykiet FedEx
        /// </summary>
        public string FedExLabelDirectory
        {
            // Convert.ToString turns null into an empty string, so callers see "" rather than null
            // when no folder is set. The path is returned as stored, with no check that it exists.
            get
            {
                return (Convert.ToString(this["pa_FedExLabelDirectory"]));
            }
        }

        /// <summary>
        /// Typ etykiety FedEx
        /// </summary>
        public E_FedExLabelType FedExLabelType
        {
            get
            {
                // There is no explicit null test as in FedEx_ParcelType, but Convert.ToInt32(null)
                // still gives 0, which becomes enum value 0. DBNull throws InvalidCastException,
                // and an undefined number is cast through unchecked.
                return ((E_FedExLabelType)Convert.ToInt32(this["pa_FedExLabelType"]));
            }
        }

        public string FedExCourierNumber
        {
            get
            {
                // Kept as text, so a stored string with leading zeros keeps them. A stored number
                // is formatted by its own ToString.
                return (Convert.ToString(this["pa_FedExCourierNumber"]));
            }
        }

        /// <summary>
        /// Pobranie FedEx
        /// </summary>
        public bool FedExCod
        {
            get
            {
                // Convert.ToBoolean maps null to false and a non-zero number to true. A string
                // must read "True" or "False" (case-insensitive, surrounding whitespace allowed),
                // so "1" or "0" throws FormatException. The same rule holds for every boolean
                // getter below.
                return (Convert.ToBoolean(this["pa_FedExCod"]));
            }
        }

        public bool FedExInsurance
        {
            get
            {
                // False when the entry is null, by the same conversion as FedExCod.
                return (Convert.ToBoolean(this["pa_FedExInsurance"]));
            }
        }

        public bool FedExCashPayment
        {
            get
            {
                // The key is pa_FedExSenderCashPayment, which contains "Sender" although the
                // property name does not. Searching the store by the property name will not find
                // it.
                return (Convert.ToBoolean(this["pa_FedExSenderCashPayment"]));
            }
        }

        public bool FedExDeliveryBetweenHours
        {
            get
            {
                // Returns only the on/off switch; this getter reads no hour values.
                return (Convert.ToBoolean(this["pa_FedExDeliveryBetweenHours"]));
            }
        }

        public bool FedExDeliveryOnSaturday
        {
            get
            {
                // False when unset.
                return (Convert.ToBoolean(this["pa_FedExDeliveryOnSaturday"]));
            }
        }

        public bool FedExDeliveryToCommercialNetwork
        {
            get
            {
                // False when unset.
                return (Convert.ToBoolean(this["pa_FedExDeliveryToCommercialNetwork"]));
            }
        }

        public bool FedExDeliveryToHour
        {
            get
            {
                // A separate key from FedExDeliveryBetweenHours. Both can be true at once, since
                // nothing here relates them.
                return (Convert.ToBoolean(this["pa_FedExDeliveryToHour"]));
            }
        }

        public bool FedExDeliveryToPrivatePerson
        {
            get
            {
                // False when unset.
                return (Convert.ToBoolean(this["pa_FedExDeliveryToPrivatePerson"]));
            }
        }

        public bool FedExDeliveryToRecipient
        {
            get
            {
                // False when unset.
                return (Convert.ToBoolean(this["pa_FedExDeliveryToRecipient"]));
            }
        }

        public bool FedExEmailProofOfDelivery
        {
            get
            {
                // The key is pa_FedExSenderEmailProofOfDelivery, with "Sender" added compared to
                // the property name.
                return (Convert.ToBoolean(this["pa_FedExSenderEmailProofOfDelivery"]));
            }
        }

        public bool FedExEmailSendConfirmation
        {
            get
            {
                // False when unset.
                return (Convert.ToBoolean(this["pa_FedExEmailSendConfirmation"]));
            }
        }

        public bool FedExOtherPayer
        {
            get
            {
                // False when unset.
                return (Convert.ToBoolean(this["pa_FedExOtherPayer"]));
            }
        }

        public bool FedExPalletsReturn
        {
            get
            {
                // False when unset.
                return (Convert.ToBoolean(this["pa_FedExPalletsReturn"]));
            }
        }

        public bool FedExReturnCopyOfConsignmentNote
        {
            get
            {
                // The key carries a "Sender" segment (pa_FedExSenderReturnCopyOfConsignmentNote)
                // that the property name lacks.
                return (Convert.ToBoolean(this["pa_FedExSenderReturnCopyOfConsignmentNote"]));
            }
        }

        public bool FedExReturnDocuments
        {
            get
            {
                // The key is pa_FedExSenderReturnDocuments, again with "Sender" added.
                return (Convert.ToBoolean(this["pa_FedExSenderReturnDocuments"]));
            }
        }

        public bool FedExSmsService
        {
            get
            {
                // False when unset.
                return (Convert.ToBoolean(this["pa_FedExSmsService"]));
            }
        }

        public string FedExIssueDocumentDirectory
        {
            get
            {
                // Empty string when the entry is null; returned unchecked as a folder path.
                return (Convert.ToString(this["pa_FedExIssueDocumentDirectory"]));
            }
        }

        //-----------------------------------------------------------------------------------------

        public int FedExPackageType
        {
            get
            {
                // Returned as a raw int, not an enum, so the meaning of each number is decided by
                // callers. Null gives 0.
                return (Convert.ToInt32(this["pa_FedExPackageType"]));
            }
        }

        public bool FedExCarryIn
        {
            get
            {
                // False when unset.
                return (Convert.ToBoolean(this["pa_FedExCarryIn"]));
            }
        }

        public bool FedExCarryOut
        {
            get
            {
                // False when unset; independent of FedExCarryIn.
                return (Convert.ToBoolean(this["pa_FedExCarryOut"]));
            }
        }

        public bool FedExPickUpLoad
        {
            get
            {
                // False when unset.
                return (Convert.ToBoolean(this["pa_FedExPickUpLoad"]));
            }
        }

        public bool FedExPickUpUnload
        {
            get
            {
                // False when unset; independent of FedExPickUpLoad.
                return (Convert.ToBoolean(this["pa_FedExPickUpUnload"]));
            }
        }

        public bool FedExCourierCall
        {
            get
            {
                // False when unset.
                return (Convert.ToBoolean(this["pa_FedExCourierCall"]));
            }
        }

        public bool RewriteInsuranceHigherThanFedEx
        {
            get
            {
                // The key is pa_SetInsuranceWhenHigherThanValueFedEx. This getter reports only the
                // switch and is read independently of the threshold in
                // ValueOfInsuranceWhichShouldBeRewriteFedEx.
                return (Convert.ToBoolean(this["pa_SetInsuranceWhenHigherThanValueFedEx"]));
            }
        }

        public decimal ValueOfInsuranceWhichShouldBeRewriteFedEx
        {
            get
            {
                // Null gives 0m. A string is parsed with the current culture's separators, so the
                // same text can give different amounts, or throw, on machines with different
                // regional settings.
                return (Convert.ToDecimal(this["pa_ValueOfInsuranceWhichShouldBeRewriteFedEx"]));
            }
        }

        /// <summary>
        /// Dodaj usługi do wartości dokumentu Fed Ex
        /// </summary>
        public bool IncludeServicesInShipmentValueFedEx
        {
            get
            {
                // This key includes "cns" (pa_cnsIncludeServicesInShipmentValueFedEx), unlike the
                // CZL and DHL counterparts. The exact text must be used when reading or writing
                // it.
                return (Convert.ToBoolean(this["pa_cnsIncludeServicesInShipmentValueFedEx"]));
            }
        }



        //----------------------------------------------------------------------------------------------------------
        //--- C Z   L 
        //----------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Domyślny rozmiar przesyłki sposródz tych z cargo ;)
        /// </summary>
        public int CZLDefaultParcelType
        {
            get
            {
                // The property says ParcelType but reads pa_CZLDefaultParcelSize. It returns a raw
                // int, 0 when null, whose meaning is set by callers.
                return (Convert.ToInt32(this["pa_CZLDefaultParcelSize"]));
            }
        }


        /// <summary>
        ///  Pobranie folderu dla etykiet cargo phrase
        /// </summary>
        public string CZLLabelCatalogPath
        {
            get
            {
                // Empty string when unset; the folder is not checked.
                return (Convert.ToString(this["pa_CZLLabelCatalogPath"]));
            }
        }

        public string CZLProofOdDispatchCatalogPath
        {
            get
            {
                // Empty string when unset; the name is used as written, in both the property and
                // the key.
                return (Convert.ToString(this["pa_CZLProofOdDispatchCatalogPath"]));
            }
        }

        public bool CZLSetShipmentTitleAsDocumentNumber
        {
            get
            {
                // Read independently of CZLShipmentDescriptionAsDocumentNumber; both may be true.
                return (Convert.ToBoolean(this["pa_CZLSetShipmentTitleAsDocumentNumber"]));
            }
        }

        public bool CZLShipmentDescriptionAsDocumentNumber
        {
            get
            {
                // False when unset.
                return (Convert.ToBoolean(this["pa_CZLShipmentDescriptionAsDocumentNumber"]));
            }
        }

        public int CZLDocumentNumberType
        {
            get
            {
                // Returned as a raw int selector, 0 when null; its values are interpreted by
                // callers.
                return (Convert.ToInt32(this["pa_CZLDocumentNumberType"]));
            }

        }


        public bool CZLAutomaticFillInsurance
        {
            get
            {
                // False when unset. It is read separately from the threshold switch and value
                // below.
                return (Convert.ToBoolean(this["pa_CZLAutomaticFillInsurance"]));
            }
        }

        public bool CZLAutomaticFillInsuranceWhenMoreThan
        {
            get
            {
                // Only the switch; the amount comes from CZLFillInsuraceMoreThanValue.
                return (Convert.ToBoolean(this["pa_CZLAutomaticFillInsuranceWhenMoreThan"]));
            }
        }

        public decimal CZLFillInsuraceMoreThanValue
        {
            get
            {
                // Null gives 0m. String values are parsed with the current culture, and the key
                // keeps the spelling "Insurace".
                return (Convert.ToDecimal(this["pa_CZLFillInsuraceMoreThanValue"]));
            }
        }

        /// <summary>
        /// FS, ZK, PA, WZ and MM each have one own-field getter in this CZL group. Their keys put
        /// the document type code last (pa_CZLPointOwnFieldFS), not where the property name has it.
        /// Each returns an empty string when unset.
        /// </summary>
        public string CZLFSPointOwnField
        {
            get
            {
                return (Convert.ToString(this["pa_CZLPointOwnFieldFS"]));
            }
        }
        public string CZLZKPointOwnField
        {
            get
            {
                // Key pa_CZLPointOwnFieldZK; empty string when unset.
                return (Convert.ToString(this["pa_CZLPointOwnFieldZK"]));
            }
        }

        public string CZLPAPointOwnField
        {
            get
            {
                // Key pa_CZLPointOwnFieldPA; empty string when unset.
                return (Convert.ToString(this["pa_CZLPointOwnFieldPA"]));
            }
        }

        public bool cnsSetInsuranceWhenCodCZL
        {
            get
            {
                // A public property with a lowercase cns prefix. The key itself has no prefix
                // (pa_SetInsuranceWhenCodCZL). False when unset.
                return (Convert.ToBoolean(this["pa_SetInsuranceWhenCodCZL"]));
            }
        }

        public string CZLWZPointOwnField
        {
            get
            {
                // Key pa_CZLPointOwnFieldWZ; empty string when unset.
                return (Convert.ToString(this["pa_CZLPointOwnFieldWZ"]));
            }
        }

        public string CZLMMPointOwnField
        {
            get
            {
                // Key pa_CZLPointOwnFieldMM; empty string when unset.
                return (Convert.ToString(this["pa_CZLPointOwnFieldMM"]));
            }
        }

        public bool IncludeServicesInShipmentValueCZL
        {
            get
            {
                // Unlike the FedEx variant, this key has no "cns" segment.
                return (Convert.ToBoolean(this["pa_IncludeServicesInShipmentValueCZL"]));
            }
        }


        /// <summary>
        /// Link do punktów odbioru CZL pobrane ze strony kuriera - CP = ContentPoint
        /// </summary>
        public string CPPointsLinkCZL
        {
            get
            {
                // The link text is returned as stored, empty when unset, with no URL validation.
                return (Convert.ToString(this["pa_CPPointsLinkCZL"]));
            }
        }
        /// <summary>
        /// Link do punktów odbioru CZL pobrane ze strony kuriera - MPL = meMore
        /// </summary>
        public string MPLPointsCZL
        {
            get
            {
                // The property name lacks "Link", but the key is pa_MPLPointsLinkCZL.
                return (Convert.ToString(this["pa_MPLPointsLinkCZL"]));
            }
        }

        /// <summary>
        /// Link do punktów odbioru CZL pobrane ze strony kuriera - FC = FreeCash
        /// </summary>
        public string FCPointsLinkCZL
        {
            get
            {
                // Returned as stored, empty string when unset.
                return (Convert.ToString(this["pa_FCPointsLinkCZL"]));
            }
        }
        /// <summary>
        /// Link do punktów odbioru CZL pobrane ze strony kuriera - SPS = Spar
        /// </summary>
        public string SPSPointsLinkCZL
        {
            get
            {
                // Returned as stored, empty string when unset.
                return (Convert.ToString(this["pa_SPSPointsLinkCZL"]));
            }
        }
        /// <summary>
        /// Link do punktów odbioru CZL pobrane ze strony kuriera Bieda - SPBalikox = Birda
        /// </summary>
        public string SPBalikoxPointsLinkCZL
        {
            get
            {
                // Returned as stored, empty string when unset.
                return (Convert.ToString(this["pa_SPBalikoxPointsLinkCZL"]));
            }
        }
        /// <summary>
        /// Link do punktów odbioru CZL pobrane ze strony kuriera - SPNaPostu = InPost
        /// </summary>
        public string SPNaPostuPointsLinkCZL
        {
            get
            {
                // Returned as stored, empty string when unset.
                return (Convert.ToString(this["pa_SPNaPostuPointsLinkCZL"]));
            }
        }

        /// <summary>
        ///  Ilość prób pobrania etykiety
        /// </summary>
        public int DownloadLabelRetryCountCZL
        {
            get
            {
                // Null gives 0. No lower or upper bound is applied, so a stored negative number
                // passes through unchanged.
                return (Convert.ToInt32(this["pa_DownloadLabelRetryCountCZL"]));
            }
        }

        /// <summary>
        /// Wybór drukarki systemowej lub podanej przez użytkownika
        /// </summary>
        public int LabelPrinterParameterCZL
        {
            get
            {
                // Reads pa_ChooseLabelPrinterCZL as a raw int selector, 0 when null, which callers
                // interpret.
                return (Convert.ToInt32(this["pa_ChooseLabelPrinterCZL"]));
            }
        }
        public string LabelPrinterCZL
        {
            get
            {
                // Printer name as text, empty when unset.
                return (Convert.ToString(this["pa_LabelPrinterCZL"]));
            }
        }

        public bool LabelPrinterWorkstationEnableCZL
        {
            get
            {
                // False when unset.
                return (Convert.ToBoolean(this["pa_LabelPrinterWorkstationEnableCZL"]));
            }
        }

        public string LabelPrinterWorkstationCZL
        {
            get
            {
                // Workstation name as text, empty when unset.
                return (Convert.ToString(this["pa_LabelPrinterWorkstationCZL"]));
            }
        }


        /// <summary>
        /// Same pattern as FedEx_ParcelType: a null entry gives ECourierType value 0, and any
        /// stored integer is cast without a range check.
        /// </summary>
        public ECourierType DefaultCourier
        {
            get
            {
                int number = 0;
                if (this["pa_DefaultCourier"] != null)
                    number = Convert.ToInt32(this["pa_DefaultCourier"]);

                return ((ECourierType)number);
            }
        }

        //-------------------------------------------------------------
        //--- D H L
        //------------------------------------------------
        public string DHLReceptionFrom
        {
            get
            {
                // A stored value is converted with Convert.ToDateTime and formatted as "HH:mm" in
                // 24-hour form, dropping the date. For example 14:30 gives "14:30" and 9:05 gives
                // "09:05". A time-only string such as "08:00" parses to that time today.
                if (this["pa_DHLReceptionFrom"] != null)
                    return Convert.ToDateTime(this["pa_DHLReceptionFrom"]).ToString("HH:mm");
                else
                {
                    // Writing the default back means the first read of an empty entry changes the
                    // store, and every later read takes the non-null branch. The default is parsed
                    // like any stored value, so it must be convertible by Convert.ToDateTime.
                    this["pa_DHLReceptionFrom"] = Cl_DHLReceptionDefaults.ReceptionFrom;
                    return Convert.ToDateTime(this["pa_DHLReceptionFrom"]).ToString("HH:mm");
                }
            }
        }

        public string DHLReceptionTo
        {
            get
            {
                // Mirrors DHLReceptionFrom with its own key and default. Nothing here checks that
                // the end time is later than the start time.
                if (this["pa_DHLReceptionTo"] != null)
                    return Convert.ToDateTime(this["pa_DHLReceptionTo"]).ToString("HH:mm");
                else
                {
                    // Stores the default before formatting, so later reads find a non-null entry.
                    this["pa_DHLReceptionTo"] = Cl_DHLReceptionDefaults.ReceptionTo;
                    return Convert.ToDateTime(this["pa_DHLReceptionTo"]).ToString("HH:mm");
                }

            }
        }

        public string DHLExportDirectory
        {
            get
            {
                // Empty string when unset; returned as a plain folder path.
                return (Convert.ToString(this["pa_DHLExportDirectory"]));
            }
        }

        public string DHLImportDirectory
        {
            get
            {
                // Empty string when unset.
                return (Convert.ToString(this["pa_DHLImportDirectory"]));
            }
        }

        public bool AutoWeightCalculation
        {
            get
            {
                // A shared key with no courier suffix (pa_AutoWeightCalculation), although it sits
                // among the DHL settings.
                return (Convert.ToBoolean(this["pa_AutoWeightCalculation"]));
            }
        }

        public bool AutoValueToInsuranceDHL
        {
            get
            {
                // The property says AutoValueToInsurance, but the key is pa_SetInsuranceValueDHL.
                return (Convert.ToBoolean(this["pa_SetInsuranceValueDHL"]));
            }
        }

        public bool RewriteInsuranceHigherThanValueDHL
        {
            get
            {
                // Only the switch; the threshold comes from
                // ValueOfInsuranceWhichShouldBeRewiritedDHL.
                return (Convert.ToBoolean(this["pa_SetInsuranceWhenHigherThanValueDHL"]));
            }
        }

        public decimal ValueOfInsuranceWhichShouldBeRewiritedDHL
        {
            get
            {
                // The key is pa_ValuOfInsuranceWhenHigherThanValueDHL, and that exact spelling
                // must be used. Null gives 0m, and strings are parsed with the current culture.
                return (Convert.ToDecimal(this["pa_ValuOfInsuranceWhenHigherThanValueDHL"]));
            }
        }

        public int InsertZKNumberToDocNumberDHL
        {
            get
            {
                // Raw int from a key ending in "Type", 0 when null. The FedEx, InPost, PPL, UPS,
                // DPD and GLS variants below follow the same pattern.
                return (Convert.ToInt32(this["pa_InsertZKNumberToDocNumberDHLType"]));
            }
        }

        //-------------------------------------------------------------
        //--- F E D E X
        //------------------------------------------------
        public bool AutoValueToInsuranceFedEx
        {
            get
            {
                // This key follows a different word order (pa_SetValueToInsuranceFedEx) from the
                // DHL and InPost keys (pa_SetInsuranceValue...).
                return (Convert.ToBoolean(this["pa_SetValueToInsuranceFedEx"]));
            }
        }

        public int InsertZKNumberToDocNumberFedEx
        {
            get
            {
                // Raw int selector, 0 when unset.
                return (Convert.ToInt32(this["pa_InsertZKNumberToDocNumberFedExType"]));
            }
        }


        //-------------------------------------------------------------
        //--- I N P O S T
        //--------------------------------------------------
        public bool AutoValueToInsuranceInPost
        {
            get
            {
                // False when unset.
                return (Convert.ToBoolean(this["pa_SetInsuranceValueInPost"]));
            }
        }

        public int InsertZKNumberToDocNumberInPost
        {
            get
            {
                // Raw int selector, 0 when unset.
                return (Convert.ToInt32(this["pa_InsertZKNumberToDocNumberInPostType"]));
            }
        }


        //-------------------------------------------------------------
        //--- P P L
        //-----------------------------------------------
        public string BankAccount
        {
            get
            {
                // Kept as text, so spaces or leading zeros in a stored string survive. Empty
                // string when unset.
                return (Convert.ToString(this["pa_BankAccount"]));
            }
        }

        public string PPLAddressLabelDirectory
        {
            get
            {
                // Empty string when unset.
                return (Convert.ToString(this["pa_PPLAddressLabelDirectory"]));
            }
        }




        /// <summary>
        /// FS, MM, WZ, PA and ZK each have one PPL delivery-point own-field getter. Each returns
        /// the stored field name, or an empty string when the entry is null.
        /// </summary>
        public string PPLDeliveryPointOwnFieldNameFS
        {
            get
            {
                return Convert.ToString(this["pa_PPLDeliveryPointOwnFieldNameFS"]);
            }
        }

        public string PPLDeliveryPointOwnFieldNameMM
        {
            get
            {
                return Convert.ToString(this["pa_PPLDeliveryPointOwnFieldNameMM"]);
            }
        }

        public string PPLDeliveryPointOwnFieldNameWZ
        {
            get
            {
                return Convert.ToString(this["pa_PPLDeliveryPointOwnFieldNameWZ"]);
            }
        }

        public string PPLDeliveryPointOwnFieldNamePA
        {
            get
            {
                return Convert.ToString(this["pa_PPLDeliveryPointOwnFieldNamePA"]);
            }
        }

        public string PPLDeliveryPointOwnFieldNameZK
        {
            get
            {
                return Convert.ToString(this["pa_PPLDeliveryPointOwnFieldNameZK"]);
            }
        }



        public string PPLCodLabelDirectory
        {
            get
            {
                // The key comes from Cl_ParameterName.cnsCodLabelDirectory rather than a literal,
                // so changing that constant changes which entry is read.
                return (Convert.ToString(this[Cl_ParameterName.cnsCodLabelDirectory]));
            }
        }

        public bool PPLUseEmailAllegroSmart
        {
            get
            {
                // The key text is pa_PPLUseEmailAllgeroSmart, spelled differently from the
                // property. A lookup must use it exactly.
                return (Convert.ToBoolean(this["pa_PPLUseEmailAllgeroSmart"]));
            }
        }

        public bool PPLSendPackageSet
        {
            get
            {
                // False when unset.
                return (Convert.ToBoolean(this["pa_PPLSendPackageSet"]));
            }
        }
        //-------------------------------------------------------------------------------
        //--- Shared properties
        //----------------------------------------------

        public bool UseDefaultParcelSize
        {
            // The setter stores the bool itself, and the getter converts it back, so a value set
            // here reads back unchanged within the same store.
            get
            {
                return (Convert.ToBoolean(this["pa_UseDefaultParcelSize"]));
            }
            set
            {
                this["pa_UseDefaultParcelSize"] = value;
            }

        }


        /// <summary>
        /// Liczba miesiecy za ktore szukamy dokumentu -pa_DocumentPeriod
        /// </summary>
        public int DocumentPeriod
        {
            get
            {
                // The entry can be read up to three times. A non-zero value is returned as is,
                // including negatives, since only zero is tested. For example, a stored "6" gives
                // 6, while null or 0 stores 0 and returns 0.
                if (this["pa_DocumentPeriod"] != null && Convert.ToInt32(this["pa_DocumentPeriod"]) != 0)
                {
                    return Convert.ToInt32(this["pa_DocumentPeriod"]);
                }
                else
                {
                    //wszystkie
                    this["pa_DocumentPeriod"] = 0;
                    return 0;
                }
            }
        }


        /// <summary>
        /// Liczba miesiecy za ktore szukamy shipment -pa_ShipmentPeriod
        /// </summary>
        public int ShipmentPeriod
        {
            get
            {
                // Same handling as DocumentPeriod with its own key. A null entry is replaced by 0
                // in the store on first read.
                if (this["pa_ShipmentPeriod"] != null && Convert.ToInt32(this["pa_ShipmentPeriod"]) != 0)
                {
                    return Convert.ToInt32(this["pa_ShipmentPeriod"]);
                }
                else
                {
                    //wszystkie
                    this["pa_ShipmentPeriod"] = 0;
                    return 0;
                }
            }
        }


        /// <summary>
        /// Parametr, ktory decuduje czy dodajemy do nazwy odbiorcy 
        /// </summary>
        public bool AddRecipentNameToCompanyName
        {
            get
            {
                // On null, false is stored as well as returned, so later reads take the conversion
                // branch.
                if (this["pa_AddRecipentNameToCompanyName"] == null)
                {
                    this["pa_AddRecipentNameToCompanyName"] = false;
                    return false;
                }
                else
                {
                    return Convert.ToBoolean(this["pa_AddRecipentNameToCompanyName"]);
                }
            }
        }


        public bool AllTypeOfDocument
        {
            get
            {
                // On null, true is stored and returned, so an unset store enables this option by
                // default.
                if (this["pa_AllTypeOfDocument"] == null)
                {
                    this["pa_AllTypeOfDocument"] = true;
                    return true;
                }
                else
                {
                    return Convert.ToBoolean(this["pa_AllTypeOfDocument"]);
                }

            }
        }

        public bool TypeOfDocumentFS
        {
            get
            {
                // Defaults to true and stores it, like AllTypeOfDocument. The TypeOfDocument flags
                // are read independently, and nothing here keeps them consistent with
                // AllTypeOfDocument.
                if (this["pa_TypeOfDocumentFS"] == null)
                {
                    this["pa_TypeOfDocumentFS"] = true;
                    return true;
                }
                else
                {
                    return Convert.ToBoolean(this["pa_TypeOfDocumentFS"]);
                }
            }
        }

        public bool TypeOfDocumentPA
        {
            get
            {
                // Defaults to true on null and stores the default.
                if (this["pa_TypeOfDocumentPA"] == null)
                {
                    this["pa_TypeOfDocumentPA"] = true;
                    return true;
                }
                else
                {
                    return Convert.ToBoolean(this["pa_TypeOfDocumentPA"]);
                }
            }
        }

        public bool TypeOfDocumentWZ
        {
            get
            {
                // Defaults to true on null and stores the default.
                if (this["pa_TypeOfDocumentWZ"] == null)
                {
                    this["pa_TypeOfDocumentWZ"] = true;
                    return true;
                }
                else
                {
                    return Convert.ToBoolean(this["pa_TypeOfDocumentWZ"]);
                }
            }
        }

        public bool TypeOfDocumentZK
        {
            get
            {
                // Defaults to true on null and stores the default.
                if (this["pa_TypeOfDocumentZK"] == null)
                {
                    this["pa_TypeOfDocumentZK"] = true;
                    return true;
                }
                else
                {
                    return Convert.ToBoolean(this["pa_TypeOfDocumentZK"]);
                }
            }
        }

        public bool TypeOfDocumentMM
        {
            get
            {
                // Defaults to true on null and stores the default.
                if (this["pa_TypeOfDocumentMM"] == null)
                {
                    this["pa_TypeOfDocumentMM"] = true;
                    return true;
                }
                else
                {
                    return Convert.ToBoolean(this["pa_TypeOfDocumentMM"]);
                }
            }
        }


        public bool AskAboutCourier
        {
            get
            {
                if (this["pa_AskAboutCourier"] == null)
                {
                    this["pa_AskAboutCourier"] = true;
                    return false;
                }
                else
                {
                    return Convert.ToBoolean(this["pa_AskAboutCourier"]);
                }
            }
        }

        public E_DocumentGridAction DocumentGridDefaultAction
        {
            get
            {
                // Null gives E_DocumentGridAction.Standard, a named member, rather than the value
                // 0 used by FedEx_ParcelType. A non-null value is cast without a range check.
                if (this[Cl_ParameterName.cnsDocumentGridDefaultAction] != null)
                {
                    return ((E_DocumentGridAction)Convert.ToInt32(this[Cl_ParameterName.cnsDocumentGridDefaultAction]));
                }
                return E_DocumentGridAction.Standard;
            }
        }

        public bool ShipmentTracking
        {
            get
            {
                // Null gives false without writing anything back, unlike the document-type getters
                // above.
                if (this[Cl_ParameterName.cnsShipmentTracking] != null)
                {
                    return (Convert.ToBoolean(this[Cl_ParameterName.cnsShipmentTracking]));
                }
                else
                {
                    return false;
                }
            }
        }

        public string ShipmentTrackingOwnFieldOnSI
        {
            get
            {
                // Returns an empty string rather than null when unset, so callers can test for
                // empty.
                if (this[Cl_ParameterName.cnsShipmentTrackingOwnFieldOnSI] != null)
                {
                    return (Convert.ToString(this[Cl_ParameterName.cnsShipmentTrackingOwnFieldOnSI]));
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string ShipmentTrackingOwnFieldOnSO
        {
            get
            {
                if (this[Cl_ParameterName.cnsShipmentTrackingOwnFieldOnSO] != null)
                {
                    // Empty string when the entry is null.
                    return (Convert.ToString(this[Cl_ParameterName.cnsShipmentTrackingOwnFieldOnSO]));
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        public bool RewriteShipmentTrackingToSO
        {
            get
            {
                // No null test, but Convert.ToBoolean(null) is false as well. DBNull throws
                // InvalidCastException.
                return (Convert.ToBoolean(this[Cl_ParameterName.cnsRewriteShipmentTrackingToSO]));
            }
        }


        public string ShipmentTrackingOwnFieldOnWS
        {
            get
            {
                if (this[Cl_ParameterName.cnsShipmentTrackingOwnFieldOnWS] != null)
                {
                    // Empty string when the entry is null.
                    return (Convert.ToString(this[Cl_ParameterName.cnsShipmentTrackingOwnFieldOnWS]));
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string ShipmentTrackingOwnFieldOnBoS
        {
            get
            {
                if (this[Cl_ParameterName.cnsShipmentTrackingOwnFieldOnBoS] != null)
                {
                    // Empty string when the entry is null.
                    return (Convert.ToString(this[Cl_ParameterName.cnsShipmentTrackingOwnFieldOnBoS]));
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string ShipmentTrackingOwnFieldOnMM
        {
            get
            {
                if (this[Cl_ParameterName.cnsShipmentTrackingOwnFieldOnMM] != null)
                {
                    // Empty string when the entry is null.
                    return (Convert.ToString(this[Cl_ParameterName.cnsShipmentTrackingOwnFieldOnMM]));
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public bool ShipmentFlag
        {
            get
            {
                // Tests for DBNull rather than null. DBNull gives false, and null is not DBNull,
                // so it reaches Convert.ToBoolean, which also yields false.
                if (!Convert.IsDBNull(this[Cl_ParameterName.cnsShipmentFlag]))
                {
                    return (Convert.ToBoolean(this[Cl_ParameterName.cnsShipmentFlag]));
                }
                else
                {
                    return false;
                }
            }
        }

        public int ShipmentFlagOwnFieldOnSI
        {
            get
            {
                // The result starts at 0 and is replaced only when the entry is not DBNull. A
                // stored 3 gives 3, DBNull keeps 0, and null converts to 0.
                int result = 0;
                if (!Convert.IsDBNull(this[Cl_ParameterName.cnsShipmentFlagOnSI]))
                {
                    result = Convert.ToInt32(this[Cl_ParameterName.cnsShipmentFlagOnSI]);
                }

                return (result);
            }
        }

        public int ShipmentFlagOwnFieldOnSO
        {
            get
            {
                int result = 0;
                if (!Convert.IsDBNull(this[Cl_ParameterName.cnsShipmentFlagOnSO]))
                {
                    // Same pattern as ShipmentFlagOwnFieldOnSI, for its own key.
                    result = Convert.ToInt32(this[Cl_ParameterName.cnsShipmentFlagOnSO]);
                }

                return (result);
            }
        }

        public bool SetShipmentFlagOnSO
        {
            get
            {
                if (!Convert.IsDBNull(this[Cl_ParameterName.cnsShipmentFlagOnSO]))
                {
                    return (Convert.ToBoolean(this[Cl_ParameterName.cnsSetShipmentFlagOnSO]));
                }
                else
                {
                    return false;
                }
            }
        }

        public int ShipmentFlagOwnFieldOnWS
        {
            get
            {
                int result = 0;
                if (!Convert.IsDBNull(this[Cl_ParameterName.cnsShipmentFlagOnWS]))
                {
                    // Same pattern: 0 unless a non-DBNull value converts.
                    result = Convert.ToInt32(this[Cl_ParameterName.cnsShipmentFlagOnWS]);
                }

                return (result);
            }
        }

        public int ShipmentFlagOwnFieldOnBoS
        {
            get
            {
                int result = 0;
                if (!Convert.IsDBNull(this[Cl_ParameterName.cnsShipmentFlagOnBoS]))
                {
                    // Same pattern: 0 unless a non-DBNull value converts.
                    result = Convert.ToInt32(this[Cl_ParameterName.cnsShipmentFlagOnBoS]);
                }

                return (result);
            }
        }

        public int ShipmentFlagOwnFieldOnMM
        {
            get
            {
                int result = 0;
                if (!Convert.IsDBNull(this[Cl_ParameterName.cnsShipmentFlagOnMM]))
                {
                    // Same pattern: 0 unless a non-DBNull value converts.
                    result = Convert.ToInt32(this[Cl_ParameterName.cnsShipmentFlagOnMM]);
                }

                return (result);
            }
        }

        public bool UseTemplateOnDocument
        {
            get
            {
                // A null test, unlike the IsDBNull checks around it, so DBNull here would reach
                // Convert.ToBoolean and throw.
                if (this[Cl_ParameterName.cnsUseTemplateOnDocument] != null)
                {
                    return (Convert.ToBoolean(this[Cl_ParameterName.cnsUseTemplateOnDocument]));
                }
                else
                {
                    return false;
                }
            }
        }


        public int TemplateOwnFieldOnSI
        {
            get
            {
                // DBNull gives 0. Any other value is converted, null included, which also gives 0.
                // A non-numeric string throws FormatException.
                if (!Convert.IsDBNull(this[Cl_ParameterName.cnsTemplateOnSI]))
                {
                    return (Convert.ToInt32(this[Cl_ParameterName.cnsTemplateOnSI]));
                }

                return (0);
            }
        }


        public int TemplateOwnFieldOnSO
        {
            get
            {

                // Same DBNull fallback to 0 as TemplateOwnFieldOnSI.
                if (!Convert.IsDBNull(this[Cl_ParameterName.cnsTemplateOnSO]))
                {
                    return (Convert.ToInt32(this[Cl_ParameterName.cnsTemplateOnSO]));
                }

                return (0);
            }
        }


        public int TemplateOwnFieldOnWS
        {
            get
            {

                // Same DBNull fallback to 0.
                if (!Convert.IsDBNull(this[Cl_ParameterName.cnsTemplateOnWS]))
                {
                    return (Convert.ToInt32(this[Cl_ParameterName.cnsTemplateOnWS]));
                }

                return (0);
            }
        }


        public int TemplateOwnFieldOnMM
        {
            get
            {

                // Same DBNull fallback to 0.
                if (!Convert.IsDBNull(this[Cl_ParameterName.cnsTemplateOnMM]))
                {
                    return (Convert.ToInt32(this[Cl_ParameterName.cnsTemplateOnMM]));
                }

                return (0);
            }
        }

        /// <summary>
        /// Funkcja ZS -> SO
        /// </summary>
        public bool AutoShipmentAfterSaveSO
        {
            get
            {

                // No guard: null gives false, and DBNull throws InvalidCastException.
                return (Convert.ToBoolean(this[Cl_ParameterName.cnsAutoShipmentAfterSaveSO]));
            }
        }

        /// <summary>
        /// Funkcja PW -> PZ
        /// </summary>
        public bool AutoShipmentAfterSaveWS
        {
            get
            {
                // No guard: null gives false, and DBNull throws.
                return (Convert.ToBoolean(this[Cl_ParameterName.cnsAutoShipmentAfterSaveWS]));
            }
        }

        /// <summary>
        /// Funkcja ZS -> FS
        /// </summary>
        public bool AutoShipmentAfterSaveSI
        {
            get
            {
                // No guard: null gives false, and DBNull throws.
                return (Convert.ToBoolean(this[Cl_ParameterName.cnsAutoShipmentAfterSaveSI]));
            }
        }

        /// <summary>
        /// Funkcja FS -> PA
        /// </summary>
        public bool AutoShipmentAfterSaveSR
        {
            get
            {
                // No guard: null gives false, and DBNull throws.
                return (Convert.ToBoolean(this[Cl_ParameterName.cnsAutoShipmentAfterSaveSR]));
            }
        }


        /// <summary>
        /// Funkcja ZM -> MM
        /// </summary>
        public bool AutoShipmentAfterSaveMM
        {
            get
            {
                // No guard: null gives false, and DBNull throws.
                return (Convert.ToBoolean(this[Cl_ParameterName.cnsAutoShipmentAfterSaveMM]));
            }
        }

        public int TemplateOwnFieldOnBoS
        {
            get
            {

                // Same DBNull fallback to 0 as the other template-field getters.
                if (!Convert.IsDBNull(this[Cl_ParameterName.cnsTemplateOnBoS]))
                {
                    return (Convert.ToInt32(this[Cl_ParameterName.cnsTemplateOnBoS]));
                }

                return (0);
            }
        }

        public bool RewriteParcelTitleFromDocument
        {
            get
            {
                // Null gives false without storing a default.
                if (this[Cl_ParameterName.cnsRewriteParcelTitleFromDocument] != null)
                {
                    return (Convert.ToBoolean(this[Cl_ParameterName.cnsRewriteParcelTitleFromDocument]));
                }
                else
                {
                    return false;
                }
            }
        }

        public bool CalculateCodValueByDocumentValue
        {
            get
            {
                // False when unset.
                return Convert.ToBoolean(this["pa_CalculateCodValueByDocumentValue"]);
            }
        }

        public bool WarnIfNotAllPositionsInParcels
        {
            get
            {
                // False when unset.
                return Convert.ToBoolean(this["pa_WarnIfNotAllPositionsInParcels"]);
            }
        }

        public bool WarnIfDocumentsHaveServices
        {
            get
            {
                // False when unset.
                return Convert.ToBoolean(this["pa_WarnIfDocumentsHaveServices"]);
            }
        }

        /// <summary>
        /// Pozwól na usuunięcie paczek ze spisu paczek
        /// </summary>
        public bool AllowToEmptyParcels
        {
            get
            {
                // The key comes from Cl_ParameterName.cnsAllowToEmptyParcels. Null gives false.
                return (Convert.ToBoolean(this[Cl_ParameterName.cnsAllowToEmptyParcels]));
            }
        }

        //-------------------------------------------------------------------------------------
        //----- D H L 
        //------------------------------------------

        public bool RewriteContentFromDocumentDHL
        {
            get
            {
                // False when unset.
                return Convert.ToBoolean(this["pa_RewriteContentFromDocumentDHL"]);
            }
        }

        public bool IncludeServicesInShipmentValueDHL
        {
            get
            {
                // The key has no courier suffix (pa_IncludeServicesInShipmentValue), unlike the
                // FedEx and CZL variants.
                return (Convert.ToBoolean(this["pa_IncludeServicesInShipmentValue"]));
            }
        }

        //-------------------------------------------------------------------------------------
        //----- P P L
        //------------------------------------------

        public bool RewriteDescriptionFromDocumentPPL
        {
            get
            {
                // False when unset.
                return Convert.ToBoolean(this["pa_RewriteDescriptionFromDocumentPPL"]);
            }
        }


        public int InsertZKNumberToDocNumberPP
        {
            get
            {
                // The property ends in PP, but the key is pa_InsertZKNumberToDocNumberPPLType. Raw
                // int, 0 when unset.
                return (Convert.ToInt32(this["pa_InsertZKNumberToDocNumberPPLType"]));
            }
        }


        //-------------------------------------------------------------------------------------
        //----- U P S
        //------------------------------------------

        public bool RewriteDescriptionFromDocumentUPS
        {
            get
            {
                // False when unset.
                return Convert.ToBoolean(this["pa_RewriteDescriptionFromDocumentUPS"]);
            }
        }



        public int InsertZKNumberToDocNumberUPS
        {
            get
            {
                // Raw int selector, 0 when unset.
                return (Convert.ToInt32(this["pa_InsertZKNumberToDocNumberUPSType"]));
            }
        }



        //-------------------------------------------------------------------------------------
        //----- D P D
        //------------------------------------------

        public bool RewriteParcelContentFromDocumentDPD
        {
            get
            {
                // False when unset.
                return Convert.ToBoolean(this["pa_RewriteParcelContentFromDocumentDPD"]);
            }
        }



        public int InsertZKNumberToDocNumberDPD
        {
            get
            {
                // Raw int selector, 0 when unset.
                return (Convert.ToInt32(this["pa_InsertZKNumberToDocNumberDPDType"]));
            }
        }



        //-------------------------------------------------------------------------------------
        //----- G L S
        //------------------------------------------

        public bool RewriteParcelContentFromDocumentGLS
        {
            get
            {
                // False when unset.
                return Convert.ToBoolean(this["pa_RewriteParcelContentFromDocumentGLS"]);
            }
        }

        public bool RewriteShipmentNoteFromDocumentGLS
        {
            get
            {
                // False when unset; independent of RewriteParcelContentFromDocumentGLS.
                return Convert.ToBoolean(this["pa_RewriteShipmentNoteFromDocumentGLS"]);
            }
        }



        public int InsertZKNumberToDocNumberGLS
        {
            get
            {
                // Raw int selector, 0 when unset.
                return (Convert.ToInt32(this["pa_InsertZKNumberToDocNumberGLSType"]));
            }
        }



        public int InsertZKNumberToNoteDocNumberGLS
        {
            get
            {
                // This key lacks the "Type" suffix used by the other InsertZKNumber keys. Raw int,
                // 0 when unset.
                return (Convert.ToInt32(this["pa_InsertZKNumberToNoteDocNumberGLS"]));
            }
        }


        public string GLSParcelShopOwnFieldNameSI
        {
            get
            {
                // SI, SO, WS, SR and MM each have one GLS parcel-shop own-field getter. Each
                // returns the stored field name, or an empty string when unset.
                return Convert.ToString(this["pa_GLSParcelShopOwnFieldNameSI"]);
            }
        }


        public string GLSParcelShopOwnFieldNameSO
        {
            get
            {
                return Convert.ToString(this["pa_GLSParcelShopOwnFieldNameSO"]);
            }
        }

        public string GLSParcelShopOwnFieldNameWS
        {
            get
            {
                return Convert.ToString(this["pa_GLSParcelShopOwnFieldNameWS"]);
            }
        }

        public string GLSParcelShopOwnFieldNameSR
        {
            get
            {
                return Convert.ToString(this["pa_GLSParcelShopOwnFieldNameSR"]);
            }
        }

        public string GLSParcelShopOwnFieldNameMM
        {
            get
            {
                return Convert.ToString(this["pa_GLSParcelShopOwnFieldNameMM"]);
            }
        }



        //-------------------------------------------------------------------------------------
        //----- INPOST
        //------------------------------------------
        public bool RewriteReferenceNumberFromDocumentInPost
        {
            get
            {
                // False when unset.
                return Convert.ToBoolean(this["pa_RewriteReferenceNumberFromDocumentInPost"]);
            }
        }

        //-------------------------------------------------------------------------------------
        //----- FEDEX
        //------------------------------------------
        public bool RewriteRemarksFromDocumentFedEx
        {
            get
            {
                // False when unset.
                return Convert.ToBoolean(this["pa_RewriteRemarksFromDocumentFedEx"]);
            }
        }

        //--------------------------
        // opcje do wyświetlania

        public bool ShowMessageAfterCODCalculation
        {
            get
            {
                // The key comes from a Cl_ParameterName constant. Null gives false.
                return (Convert.ToBoolean(this[Cl_ParameterName.cnsShowMessageAfterCODCalculation]));
            }
        }


        public bool ShowMessageAfterShipmentSaving
        {
            get
            {
                // Null gives false.
                return (Convert.ToBoolean(this[Cl_ParameterName.cnsShowMessageAfterShipmentSaving]));
            }
        }

        public bool NoSummaryAfterSuccess
        {
            get
            {
                // Null gives false, so the summary is shown unless this is set.
                return (Convert.ToBoolean(this[Cl_ParameterName.cnsNoSummaryAfterSuccess]));
            }
        }

        public bool AskIfUseTemplateFromDocument
        {
            get
            {
                // Null gives false.
                return (Convert.ToBoolean(this[Cl_ParameterName.cnsAskIfUseTemplateFromDocument]));
            }
        }

        public bool AskIfOrderCourier
        {
            get
            {
                // Null gives false.
                return (Convert.ToBoolean(this[Cl_ParameterName.cnsAskIfOrderCourier]));
            }
        }

        //Wstawianie jako numer dokumentu numeru przesyłki w Pekaes
        public bool InsertOriginalNumberAsDocNumberPekaes
        {
            get
            {
                // The property says AsDocNumber, while the key reads
                // pa_InsertOriginalNumberToDocNumberPekaes.
                return (Convert.ToBoolean(this["pa_InsertOriginalNumberToDocNumberPekaes"]));
            }
        }

        //Wstawianie jako numer dokumentu numeru przesyłki w DPD
        public bool InsertOriginalNumberAsDocNumberDPD
        {
            get
            {
                // Key pa_InsertOriginalNumberToDocNumberDPD; false when unset.
                return (Convert.ToBoolean(this["pa_InsertOriginalNumberToDocNumberDPD"]));
            }
        }

        //Wstawianie jako numer dokumentu numeru przesyłki w DHL
        public bool InsertOriginalNumberAsDocNumberDHL
        {
            get
            {
                // Key pa_InsertOriginalNumberToDocNumberDHL; false when unset.
                return (Convert.ToBoolean(this["pa_InsertOriginalNumberToDocNumberDHL"]));
            }
        }

        //Wstawianie jako numer dokumentu numeru przesyłki w GLS
        public bool InsertOriginalNumberAsDocNumberGLS
        {
            get
            {
                // Key pa_InsertOriginalNumberToDocNumberGLS; false when unset.
                return (Convert.ToBoolean(this["pa_InsertOriginalNumberToDocNumberGLS"]));
            }
        }

    }
}
