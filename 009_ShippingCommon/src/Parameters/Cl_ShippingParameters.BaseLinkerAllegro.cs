/*
 * Exposes stored shipping settings as typed, read-only properties: flags for inserting the
 * original number per carrier, the BaseLinker integration settings, and the Allegro One settings.
 * Each getter looks up a key through the inherited indexer and converts the result with
 * System.Convert to bool, string or int. Nothing is cached in this part of the class, so every
 * read goes through the indexer again. Keys come either as string literals or as Cl_ParameterName
 * constants. The key text, not the property name, decides what is read, and several keys differ
 * from their property name.
 */
using elmeTia.Utilities.Parameter;
using System;
using Shipping.Application.Utilities.CustomAttribute;
using ShippingCommon.Utilities;

namespace ShippingCommon.Parameters
{
    /// <summary>
    /// Klasa do obsługi spcyficznych parametrów dla dostawców.
    /// </summary>
    public partial class Cl_ShippingParameters : Cl_ParameterBase
    {
        /// <summary>
        /// Gets a value indicating whether czy wstawiac numer oryginalny jako DocNumber numeru nadania do wysyłek Poczty Polskiej.
        /// </summary>
        public bool InsertOriginalNumberAsDocNumberInPost
        {
            get
            {
                // Convert.ToBoolean returns false for null, so a missing parameter reads as off
                // instead of throwing. If the stored value is text, only "true" or "false" in any
                // letter case parse, and other text such as "1" throws FormatException.
                return Convert.ToBoolean(this["pa_InsertOriginalNumberToDocNumberInPost"]);
            }
        }

        /// <summary>
        /// Gets a value indicating whether czy wstawiac numer oryginalny jako OrderId numeru nadania do wysyłek PPL.
        /// </summary>
        public bool InsertOriginalNumberAsDocNumberPPL
        {
            get
            {
                return Convert.ToBoolean(this["pa_InsertOriginalNumberToDocNumberPPL"]);
            }
        }

        /// <summary>
        /// Gets a value indicating whether czy wstawiac numer oryginalny jako OrderId numeru nadania do wysyłek Ruch.
        /// </summary>
        public bool InsertOriginalNumberAsDocNumberRuch
        {
            get
            {
                // Same conversion as the flags above: null gives false, and unparseable text
                // throws.
                return Convert.ToBoolean(this["pa_InsertOriginalNumberToDocNumberRuch"]);
            }
        }

        /// <summary>
        /// Gets a value indicating whether czy wstawiac numer oryginalny jako ShipmentIdentificationNumber numeru nadania do wysyłek UPS.
        /// </summary>
        public bool InsertOriginalNumberAsDocNumberUPS
        {
            get
            {
                // The key uses only the UPS suffix. Each carrier flag reads its own parameter, and
                // none falls back to another.
                return Convert.ToBoolean(this["pa_InsertOriginalNumberToDocNumberUPS"]);
            }
        }

        /// <summary>
        /// Gets a value indicating whether czy wstawiac numer oryginalny jako ShipmentIdentificationNumber numeru nadania do wysyłek FedEx.
        /// </summary>
        public bool InsertOriginalNumberAsDocNumberFedEx
        {
            get
            {
                // FedEx follows the same pattern. Adding a carrier needs its own key literal and
                // property.
                return Convert.ToBoolean(this["pa_InsertOriginalNumberToDocNumberFedEx"]);
            }
        }

        #region Baselinker

        /// <summary>
        /// BaseLinker - api key	
        /// </summary>
        public string BaseLinkerAPIKey
        {
            get
            {
                // Unlike the literal keys above, this key text lives in a Cl_ParameterName
                // constant. Convert.ToString turns a non-string stored value into its string form.
                return Convert.ToString(this[Cl_ParameterName.cnsBaseLinkerAPIKey]);
            }
        }

        /// <summary>
        /// BaseLinker - Własne Pole - Nazwa kolumny na panelu Podglądu BaseLinker - PZ	
        /// </summary>
        public string BaseLinkerOrderIdentifierOwnFieldSI
        {
            get
            {
                // The five OwnField properties each read a separate parameter chosen by
                // document-type suffix (SI, SO, WS, RE, MM). None substitutes another when its
                // value is empty.
                return Convert.ToString(this[Cl_ParameterName.cnsBaseLinkerOrderIdentifierOwnFieldSI]);
            }
        }

        /// <summary>
        /// BaseLinker - Własne Pole - Nazwa kolumny na panelu Podglądu BaseLinker - FS, WZ, ZK, MM	
        /// </summary>
        public string BaseLinkerOrderIdentifierOwnFieldSO
        {
            get
            {
                return Convert.ToString(this[Cl_ParameterName.cnsBaseLinkerOrderIdentifierOwnFieldSO]);
            }
        }

        /// <summary>
        /// BaseLinker - Własne Pole - Nazwa kolumny na panelu Podglądu BaseLinker - WS	
        /// </summary>
        public string BaseLinkerOrderIdentifierOwnFieldWS
        {
            get
            {
                // WS has its own constant, separate from the SO one.
                return Convert.ToString(this[Cl_ParameterName.cnsBaseLinkerOrderIdentifierOwnFieldWS]);
            }
        }

        /// <summary>
        /// BaseLinker - Własne Pole - Nazwa kolumny na panelu Podglądu BaseLinker - RE	
        /// </summary>
        public string BaseLinkerOrderIdentifierOwnFieldRE
        {
            get
            {
                return Convert.ToString(this[Cl_ParameterName.cnsBaseLinkerOrderIdentifierOwnFieldRE]);
            }
        }

        /// <summary>
        /// BaseLinker - Własne Pole - Nazwa kolumny na panelu Podglądu BaseLinker - MM	
        /// </summary>
        public string BaseLinkerOrderIdentifierOwnFieldMM
        {
            get
            {
                // MM is read here through its own constant, even though the SO summary above also
                // lists MM.
                return Convert.ToString(this[Cl_ParameterName.cnsBaseLinkerOrderIdentifierOwnFieldMM]);
            }
        }

        /// <summary>
        /// BaseLinker - Wpisuj nr listu do subiektu wraz z powiadomieniem o wysyłce	
        /// </summary>
        public bool SendShipmentNumberAfterNotificationToBaseLinker
        {
            get
            {
                // Converted like the other flags: null gives false, and text other than true/false
                // throws FormatException.
                return Convert.ToBoolean(this[Cl_ParameterName.cnsSendShipmentNumberAfterNotificationToBaseLinker]);
            }
        }

        /// <summary>
        /// BaseLinker - Adres	
        /// </summary>
        public string BaseLinkerAddress
        {
            get
            {
                // The address is returned as stored. Nothing here validates it or adds a trailing
                // separator.
                return Convert.ToString(this[Cl_ParameterName.cnsBaseLinkerAddress]);
            }
        }

        /// <summary>
        /// BaseLinker - Integracja z Baselinker	
        /// </summary>
        public bool IntegrationWithBaseLinker
        {
            get
            {
                // This flag is read independently of the key and address. Nothing in this getter
                // checks that those are filled when the flag is true.
                return Convert.ToBoolean(this[Cl_ParameterName.cnsIntegrationWithBaseLinker]);
            }
        }

        #endregion

        #region Allegro

        /// <summary>
        /// Reads pa_AllegroProductionApiLink. The key puts "Production" before "Api", the reverse
        /// of the property name.
        /// </summary>
        public string AllegroApiProductionLink
        {
            get
            {
                return Convert.ToString(this["pa_AllegroProductionApiLink"]);
            }
        }

        /// <summary>
        /// Reads pa_AllegroTestApiLink, again with the word order reversed from the property name.
        /// Production and test values are separate parameters, and no getter here picks between
        /// them.
        /// </summary>
        public string AllegroApiTestLink
        {
            get
            {
                return Convert.ToString(this["pa_AllegroTestApiLink"]);
            }
        }

        /// <summary>
        /// Key and property name match here, as they also do for the test link below.
        /// </summary>
        public string AllegroProductionLink
        {
            get
            {
                return Convert.ToString(this["pa_AllegroProductionLink"]);
            }
        }

        public string AllegroTestLink
        {
            get
            {
                return Convert.ToString(this["pa_AllegroTestLink"]);
            }
        }

        /// <summary>
        /// The key is ReceivingPointAllegroOne plus a document suffix, while the property puts
        /// AllegroOne first. The five receiving-point properties cover WZ, ZK, FS, MM and PA.
        /// </summary>
        public string AllegroOneReceivingPointOwnFieldWZ
        {
            get
            {
                return Convert.ToString(this["pa_ReceivingPointAllegroOneWZ"]);
            }
        }

        public string AllegroOneReceivingPointOwnFieldZK
        {
            get
            {
                return Convert.ToString(this["pa_ReceivingPointAllegroOneZK"]);
            }
        }

        public string AllegroOneReceivingPointOwnFieldFS
        {
            get
            {
                return Convert.ToString(this["pa_ReceivingPointAllegroOneFS"]);
            }
        }

        public string AllegroOneReceivingPointOwnFieldMM
        {
            get
            {
                return Convert.ToString(this["pa_ReceivingPointAllegroOneMM"]);
            }
        }

        public string AllegroOneReceivingPointOwnFieldPA
        {
            get
            {
                return Convert.ToString(this["pa_ReceivingPointAllegroOnePA"]);
            }
        }

        /// <summary>
        /// The client-id keys match their property names. There is one parameter per document type:
        /// FS, ZK, WZ, MM and PA.
        /// </summary>
        public string AllegroClientIdOwnFieldFS
        {
            get
            {
                return Convert.ToString(this["pa_AllegroClientIdOwnFieldFS"]);
            }
        }

        public string AllegroClientIdOwnFieldZK
        {
            get
            {
                return Convert.ToString(this["pa_AllegroClientIdOwnFieldZK"]);
            }
        }

        public string AllegroClientIdOwnFieldWZ
        {
            get
            {
                return Convert.ToString(this["pa_AllegroClientIdOwnFieldWZ"]);
            }
        }

        public string AllegroClientIdOwnFieldMM
        {
            get
            {
                return Convert.ToString(this["pa_AllegroClientIdOwnFieldMM"]);
            }
        }

        public string AllegroClientIdOwnFieldPA
        {
            get
            {
                return Convert.ToString(this["pa_AllegroClientIdOwnFieldPA"]);
            }
        }

        /// <summary>
        /// The order-id field-name keys match their property names and follow the same five-suffix
        /// split as the client-id group.
        /// </summary>
        public string AllegroOneOrderIdOwnFieldNameFS
        {
            get
            {
                return Convert.ToString(this["pa_AllegroOneOrderIdOwnFieldNameFS"]);
            }
        }

        public string AllegroOneOrderIdOwnFieldNameZK
        {
            get
            {
                return Convert.ToString(this["pa_AllegroOneOrderIdOwnFieldNameZK"]);
            }
        }

        public string AllegroOneOrderIdOwnFieldNameWZ
        {
            get
            {
                return Convert.ToString(this["pa_AllegroOneOrderIdOwnFieldNameWZ"]);
            }
        }

        public string AllegroOneOrderIdOwnFieldNameMM
        {
            get
            {
                return Convert.ToString(this["pa_AllegroOneOrderIdOwnFieldNameMM"]);
            }
        }

        public string AllegroOneOrderIdOwnFieldNamePA
        {
            get
            {
                return Convert.ToString(this["pa_AllegroOneOrderIdOwnFieldNamePA"]);
            }
        }

        /// <summary>
        /// The path is returned as stored. Nothing here checks that the folder exists.
        /// </summary>
        public string AllegroOneLabelCatalogPath
        {
            get
            {
                return Convert.ToString(this["pa_AllegroOneLabelCatalogPath"]);
            }
        }

        public int AllegroOneLabelType
        {
            get
            {
                // Convert.ToInt32 returns 0 for null. Text must be a whole number or
                // FormatException is thrown, and values beyond Int32 throw OverflowException. The
                // number is not checked against any label type enum here.
                return Convert.ToInt32(this["pa_AllegroOneLabelType"]);
            }
        }

        /// <summary>
        /// Reads pa_ChooseLabelPrinterAllegroOne as an int. The similar key
        /// pa_LabelPrinterAllegroOne backs the string property below, so the two are easy to swap.
        /// </summary>
        public int LabelPrinterParameterAllegroOne
        {
            get
            {
                return Convert.ToInt32(this["pa_ChooseLabelPrinterAllegroOne"]);
            }
        }

        public string LabelPrinterAllegroOne
        {
            get
            {
                return Convert.ToString(this["pa_LabelPrinterAllegroOne"]);
            }
        }

        /// <summary>
        /// This enable flag and the workstation printer name below are read independently. Nothing
        /// here makes the name depend on the flag.
        /// </summary>
        public bool LabelPrinterWorkstationEnableAllegroOne
        {
            get
            {
                return Convert.ToBoolean(this["pa_LabelPrinterWorkstationEnableAllegroOne"]);
            }
        }

        public string LabelPrinterWorkstationAllegroOne
        {
            get
            {
                return Convert.ToString(this["pa_LabelPrinterWorkstationAllegroOne"]);
            }
        }

        public bool RewriteReferenceNumberFromDocumentAllegroOne
        {
            get
            {
                // Null reads as false, and unparseable text throws FormatException.
                return Convert.ToBoolean(this["pa_RewriteReferenceNumberFromDocumentAllegroOne"]);
            }
        }

        public int InsertZKNumberToDocNumberAllegroOneType
        {
            get
            {
                // Returned as a raw int: null gives 0, and no range of allowed values is enforced
                // in this getter.
                return Convert.ToInt32(this["pa_InsertZKNumberToDocNumberAllegroOneType"]);
            }
        }

        public bool IncludeServicesInShipmentValueAllegro
        {
            get
            {
                // Read with the same bool conversion as the other flags, so null gives false.
                return Convert.ToBoolean(this["pa_IncludeServicesInShipmentValueAllegro"]);
            }
        }

        #endregion
    }
}
