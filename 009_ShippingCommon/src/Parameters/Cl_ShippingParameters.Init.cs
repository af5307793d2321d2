/*
 * Registers the shipping module's configuration entries by overriding the Init hook of
 * Cl_ParameterBase. Each call gives the base class a key and a scope (Global or Workstation), plus
 * either a typed default or a nullable slot, and often a description. Fixed keys come first,
 * grouped into one region per carrier and taken either as string literals or as constants on
 * Cl_ParameterName. The closing loops build more keys by pairing every ECourierType member with
 * the members of other enums through name-building helpers, so a new enum member gets its entries
 * here without a new line. The method only registers entries; it reads no values.
 */
using elmeTia.Utilities.Parameter;
using elmeTia.Utilities.Parameter.Utilities;
using Shipping.Application.Shared.Courier.Enumeration;
using System;
using ShippingCommon.Utilities;

namespace ShippingCommon.Parameters
{
    public partial class Cl_ShippingParameters : Cl_ParameterBase
    {
        /// <summary>
        /// Three helpers take their arguments in different orders. InitParam takes key, default,
        /// scope, then an optional description and a trailing bool. InitAllowNullParam takes key,
        /// description and scope, with no default. InitParamWithDescription puts the description
        /// before the default and sometimes leaves the scope out. When copying a line into another
        /// group, keep the argument order of the helper it calls, or a description can end up in a
        /// default slot. The key strings must match, character for character, the strings used
        /// wherever these values are read.
        /// </summary>
        protected override void Init()
        {
            // Defaults to true. It is one of the few InitParam calls that pass all five arguments;
            // here the trailing bool is false, while the printer entries further down pass true in
            // that position. Its Polish description says it chooses between the production and the
            // development shipping setup, so changing the default changes the side a fresh
            // installation starts on.
            InitParam("pa_IsProductionEnviroment", true, E_DefaultValueType.Global, "Definiuje czy pracujemy w środowisku produkcyjnym czy developerskim przesyłek kurierskich", false);
            // The shipment and the parcel each get the same three keys: an information switch, a
            // target field and an overwrite choice. The parcel trio that follows mirrors this one,
            // so a change to one usually needs the same change to the other.
            InitAllowNullParam("pa_DocumentShipmentInformation", "Zapis informacji o przesyłce na dokumencie", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DocumentShipmentField", "Pole do zapisu informacji na dokumencie w której przesyłce dokument został wysłany", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DocumentShipmentOverwriteField", "Czy nadpisać dane z wybranego pola dla przesyłki", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DocumentParcelInformation", "Zapis informacji o paczce na dokumencie", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DocumentParcelField", "Pole do zapisu informacji na dokumencie w której paczce dokument został wysłany", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DocumentParcelOverwriteField", "Czy nadpisać dane z wybranego pola dla paczki", E_DefaultValueType.Global);
            // These two keys share the same description text and differ only in whether they sit
            // on the shipment side or the parcel side of the trios above. Anything that lists
            // parameters by description shows them as identical, so only the key separates them.
            InitAllowNullParam("pa_SaveOnlyShipmentWaybillNumber", "Zapis informacji tylko o numerze przewozowym", E_DefaultValueType.Global);
            InitAllowNullParam("pa_SaveOnlyParcelWaybillNumber", "Zapis informacji tylko o numerze przewozowym", E_DefaultValueType.Global);
            // Takes its key from a Cl_ParameterName constant rather than a literal and defaults to
            // false. No description is passed, so only the key identifies it.
            InitParam(Cl_ParameterName.cnsUseTemplateOnDocument, false, E_DefaultValueType.Global);
            // This entry and the address-related ones below it are nullable slots with a null
            // description. They start empty until a value is stored.
            InitAllowNullParam("pa_AddRecipentNameToCompanyName", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_AdditionalAddresses", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_AddressPriority", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_ReceiptAddressOwnField", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_SalesInvoiceAddressOwnField", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_SalesOrderAddressOwnField", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_WarehouseShipmentAddressOwnField", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_DocumentCategory", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_DocumentPeriod", null, E_DefaultValueType.Global);
            // Two switches that get a concrete default of false through InitParam instead of a
            // nullable slot. Reading code therefore always finds a boolean here rather than an
            // empty value.
            InitParam("pa_AskAboutCourier", false, E_DefaultValueType.Global);
            InitParam("pa_AutoWeightCalculation", false, E_DefaultValueType.Global);
            // Five numbered weight categories for parcels and five for palettes, each taken from
            // its own Cl_ParameterName constant. The count is fixed by these lines: a sixth
            // category needs both a new constant and a new registration here.
            InitAllowNullParam(Cl_ParameterName.cnsWeightParcelCategory1, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsWeightParcelCategory2, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsWeightParcelCategory3, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsWeightParcelCategory4, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsWeightParcelCategory5, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsWeightPaletteCategory1, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsWeightPaletteCategory2, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsWeightPaletteCategory3, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsWeightPaletteCategory4, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsWeightPaletteCategory5, null, E_DefaultValueType.Global);
            // Nullable, global, no description, like most settings in this first block.
            InitAllowNullParam("pa_BankAccount", null, E_DefaultValueType.Global);
            // Defaults to false through InitParam, so it is never empty.
            InitParam("pa_CopyWorkerData", false, E_DefaultValueType.Global);
            // The label printer is a nullable global slot. The document printer further down is
            // instead an InitParam with integer default 0 and Workstation scope, so the two
            // printer settings differ in both type and scope.
            InitAllowNullParam("pa_CurrentLabelPrinter", "Nazwa aktualnie używanej drukarki dla etykiet", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DefaultCourier", null, E_DefaultValueType.Global);
            InitAllowNullParam("Id usługi traktowanej jako koszt transportu", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_inkCompletedStatusFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_inkIntegrateinKontrahent", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_inkTemplateOwnField", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_inkTrackURL", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_RetutnXML", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_ShipmentPeriod", null, E_DefaultValueType.Global);
            // The master document-type switch defaults to false. The five nullable keys after it
            // carry one document suffix each (FS, PA, WZ, ZK, MM), so a new document kind needs
            // its own key here.
            InitParam("pa_AllTypeOfDocument", false, E_DefaultValueType.Global);
            InitAllowNullParam("pa_TypeOfDocumentFS", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_TypeOfDocumentPA", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_TypeOfDocumentWZ", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_TypeOfDocumentZK", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_TypeOfDocumentMM", null, E_DefaultValueType.Global);
            // Several keys in this stretch come from Cl_ParameterName constants, others from
            // literals. Both forms register the same way; only the source of the key string
            // differs.
            InitAllowNullParam(Cl_ParameterName.cnsRewriteParcelTitleFromDocument, null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_UseDefaultParcelSize",null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsDocumentGridDefaultAction, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsShipmentFlag, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsShipmentTracking, null, E_DefaultValueType.Global);
            // Uses InitParamWithDescription, so the description constant comes second and the
            // default false third, the reverse of InitParam.
            InitParamWithDescription(Cl_ParameterName.cnsSaveLabelToDataBase, Cl_ParameterName.cnsSaveLabelToDataBaseDesc, false, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsCodLabelDirectory, null, E_DefaultValueType.Global);
            // The keys that follow, up to the auto-shipment block, come in groups of five, one per
            // document suffix (BoS, SI, SO, WS, MM): shipment flag, tracking own field and
            // template. Adding a document kind means adding one line to each group, or that kind
            // has no entry to read.
            InitAllowNullParam(Cl_ParameterName.cnsRewriteShipmentTrackingToSO, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsSetShipmentFlagOnSO, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsShipmentFlagOnBoS, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsShipmentFlagOnSI, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsShipmentFlagOnSO, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsShipmentFlagOnWS, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsShipmentFlagOnMM, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsShipmentTrackingOwnFieldOnBoS, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsShipmentTrackingOwnFieldOnSI, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsShipmentTrackingOwnFieldOnSO, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsShipmentTrackingOwnFieldOnWS, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsShipmentTrackingOwnFieldOnMM, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsTemplateOnBoS, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsTemplateOnSI, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsTemplateOnSO, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsTemplateOnWS, null, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsTemplateOnMM, null, E_DefaultValueType.Global);

            // Each auto-shipment key is paired with its own description constant. The suffix set
            // here (SO, WS, SI, SR, MM) differs from the groups just above: SR replaces BoS. The
            // suffixes are not interchangeable between groups.
            InitAllowNullParam(Cl_ParameterName.cnsAutoShipmentAfterSaveSO, Cl_ParameterName.cnsAutoShipmentAfterSaveSODesc, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsAutoShipmentAfterSaveWS, Cl_ParameterName.cnsAutoShipmentAfterSaveWSDesc, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsAutoShipmentAfterSaveSI, Cl_ParameterName.cnsAutoShipmentAfterSaveSIDesc, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsAutoShipmentAfterSaveSR, Cl_ParameterName.cnsAutoShipmentAfterSaveSRDesc, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsAutoShipmentAfterSaveMM, Cl_ParameterName.cnsAutoShipmentAfterSaveMMDesc, E_DefaultValueType.Global);

            // Own-field keys for a marketplace e-mail address, with suffixes SI, SO, WS and SR,
            // each described in Polish by the document it belongs to.
            InitAllowNullParam("pa_frtxtClientAllegroEmailOwnFieldSI", "Określa pole własne Email'u Allegro na dokumencie FS", E_DefaultValueType.Global);
            InitAllowNullParam("pa_frtxtClientAllegroEmailOwnFieldSO", "Określa pole własne Email'u Allegro na dokumencie ZK", E_DefaultValueType.Global);
            InitAllowNullParam("pa_frtxtClientAllegroEmailOwnFieldWS", "Określa pole własne Email'u Allegro na dokumencie WZ", E_DefaultValueType.Global);
            InitAllowNullParam("pa_frtxtClientAllegroEmailOwnFieldSR", "Określa pole własne Email'u Allegro na dokumencie PA", E_DefaultValueType.Global);

            // Nullable switches with readable descriptions. Per those descriptions, they cover
            // computing the cash-on-delivery amount from document values and warning when
            // positions are missing from parcels or when documents carry services.
            InitAllowNullParam("pa_CalculateCodValueByDocumentValue", "Obliczanie pobrania na podstawie wartości dokumentów", E_DefaultValueType.Global);
            InitAllowNullParam("pa_WarnIfNotAllPositionsInParcels", "Ostrzegaj jeżeli nie wszystkie pozycje są przypisane do przesyłki", E_DefaultValueType.Global);
            InitAllowNullParam("pa_WarnIfDocumentsHaveServices", "Ostrzegaj jeżeli na dokumentach są usługi", E_DefaultValueType.Global);
            // Key and description both come from Cl_ParameterName, matching the constant pairing
            // used elsewhere in the file.
            InitAllowNullParam(Cl_ParameterName.cnsAllowToEmptyParcels, Cl_ParameterName.cnsAllowToEmptyParcelsDesc, E_DefaultValueType.Global);

            // Workstation-scoped with integer default 0, so each station keeps its own value
            // instead of sharing one. The trailing true matches the other printer entries.
            InitParam("pa_CurrentDocumentPrinter", 0, E_DefaultValueType.Workstation, "Nazwa aktualnie używanej drukarki dla dokumentów", true);

            // Registered through InitParam with an explicit null default rather than through
            // InitAllowNullParam. This lets it pass a description and the trailing flag in one
            // call.
            InitParam("pa_ChooseDefaultDocumentPrinter", null, E_DefaultValueType.Global, "Wybór drukarki systemowej lub podanej przez użytkownika dla dokumentów", true);
            // The global counterpart of the station printer setting, also with default 0 and the
            // trailing true.
            InitParam("pa_DefaultDocumentPrinter", 0, E_DefaultValueType.Global, "Nazwa domyślnej drukarki do drukowania dokumentów", true);

            // A Workstation-scoped pair: an enable switch defaulting to false and a printer value
            // defaulting to 0. The per-label printer entries built in the loop near the end use
            // the same false/0 Workstation pattern.
            InitParam("pa_DocumentDefaultPrinterWorkstationEnable", false, E_DefaultValueType.Workstation, "Umożliwienie wyboru drukarki używanej na danym stanowisku dla dokumentów", true);
            InitParam("pa_DocumentDefaultPrinterWorkstation", 0, E_DefaultValueType.Workstation, "Nazwa domyślnej drukarki do drukowania dokumentów na danym stanowisku", true);

            // Nullable global switch. Per its description, it controls converting PDF files to
            // images before printing.
            InitAllowNullParam("pa_PrintPdfAsImage", "Określa czy przed wydrukiem konwertować pliki PDF na obrazy", E_DefaultValueType.Global);

            // Message and summary flags take key and description from paired constants, passed
            // through InitParam without the trailing bool. The defaults are true, true and false
            // in the order written.
            InitParam(Cl_ParameterName.cnsShowMessageAfterCODCalculation, true, E_DefaultValueType.Global, Cl_ParameterName.cnsShowMessageAfterCODCalculationDesc);
            InitParam(Cl_ParameterName.cnsShowMessageAfterShipmentSaving, true, E_DefaultValueType.Global, Cl_ParameterName.cnsShowMessageAfterShipmentSavingDesc);
            InitParam(Cl_ParameterName.cnsNoSummaryAfterSuccess, false, E_DefaultValueType.Global, Cl_ParameterName.cnsNoSummaryAfterSuccessDesc);

            // Both prompts default to true, so they are on until a stored value turns them off.
            InitParam(Cl_ParameterName.cnsAskIfUseTemplateFromDocument, true, E_DefaultValueType.Global, Cl_ParameterName.cnsAskIfUseTemplateFromDocumentDesc);
            InitParam(Cl_ParameterName.cnsAskIfOrderCourier, true, E_DefaultValueType.Global, Cl_ParameterName.cnsAskIfOrderCourierDesc);

            #region DHL
            // The first carrier region opens with two enable switches that get concrete defaults:
            // the first true, the second false. Everything else in the region is a nullable slot.
            InitParam("pa_DHL24Enabled", true, E_DefaultValueType.Global);
            InitParam("pa_DHLeCasEnabled", false, E_DefaultValueType.Global);

            // Import/export directories, reception hours, label settings and service switches for
            // this carrier. All are nullable with no description, so they read as empty until
            // configured.
            InitAllowNullParam("pa_DHLExportDirectory", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHLImportDirectory", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHLReceptionFrom", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHLReceptionTo", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHLLabelDirectory", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHLLabelType", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHL_CoD", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHL_Confirmation", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHL_Content", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHL_CostCenter", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHL_GoodsValue", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHL_InvoiceTo", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHL_OnTimeDel", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHL_ParcelType", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHL_DefaultPackageType", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHL_ReturnOnDel", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHL_SelfReceipt", null, E_DefaultValueType.Global);
            // From here to the end of the region, each key carries a Polish description. Several
            // describe copying the document number, inserting a related ZK number or copying an
            // insurance value. Similar keys recur in later carrier regions with the carrier's
            // suffix.
            InitAllowNullParam("pa_RewriteContentFromDocumentDHL", "Przepisanie numeru dokumentu do pola Zawartość przesyłki DHL", E_DefaultValueType.Global);
            InitAllowNullParam("pa_IncludeServicesInShipmentValue", "Określa czy przy wyliczaniu wartości przesyłki doliczać wartości usług", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHLSkipRestrictionCheck", "Parametr umożliwiający klientom DHL posiadającym stałe zlecenie na wyłączenie blokad nakładanych przez przewoźnika DHL dot. godzin nadawania przesyłek w danym dniu", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHLNotifyReceiverOfShipmentAcceptance", "Włączenie parametru powoduje dla każdej przesyłki włączenie preawizacji tzn. usługi przewoźnika umożliwiającej poinformowanie odbiorcy o przyjęciu paczki do przesłania.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_SetInsuranceValueDHL", "Przepisanie wartości do ubezpieczenia", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InsertZKNumberToDocNumberDHLType", "Typ dopisania ZK do numeru dokumentu", E_DefaultValueType.Global);
            // The insurance threshold is split into two keys: a switch that turns threshold
            // copying on and a separate value key for the amount. Both are nullable, so reading
            // code has to handle either one being unset.
            InitAllowNullParam("pa_SetInsuranceWhenHigherThanValueDHL", "Przepisanie wartości powyżej określonej.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_ValuOfInsuranceWhenHigherThanValueDHL", "Wartość powyżej której przepisane zostanie ubezpiecznie.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InsertOriginalNumberToDocNumberDHL", "Ustawia numer oryginalny ZK jako numer dokumentu.", E_DefaultValueType.Global);
            #region DHL DE
            // Three own-field groups follow, each with one key per document suffix in the order
            // FS, ZK, WZ, PA, MM. This suffix set differs from the BoS/SI/SO/WS set used near the
            // top of the method.
            InitAllowNullParam("pa_DHLPostNummerOwnFieldFSName", "Nazwa pola własnego przy wysyłce do Niemiec dla FS.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHLPostNummerOwnFieldZKName", "Nazwa pola własnego przy wysyłce do Niemiec dla ZK.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHLPostNummerOwnFieldWZName", "Nazwa pola własnego przy wysyłce do Niemiec dla WZ.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHLPostNummerOwnFieldPAName", "Nazwa pola własnego przy wysyłce do Niemiec dla PA.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHLPostNummerOwnFieldMMName", "Nazwa pola własnego przy wysyłce do Niemiec dla MM.", E_DefaultValueType.Global);

            InitAllowNullParam("pa_DHLDeliveryPointOwnFieldFSName", "Nazwa pola własnego z punktem dostawy DHL dla FS.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHLDeliveryPointOwnFieldZKName", "Nazwa pola własnego z punktem dostawy DHL dla ZK.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHLDeliveryPointOwnFieldWZName", "Nazwa pola własnego z punktem dostawy DHL dla WZ.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHLDeliveryPointOwnFieldPAName", "Nazwa pola własnego z punktem dostawy DHL dla PA.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DHLDeliveryPointOwnFieldMMName", "Nazwa pola własnego z punktem dostawy DHL dla MM.", E_DefaultValueType.Global);

            // The key prefix here differs from the two groups above even though the purpose is
            // similar, so a lookup must use this exact prefix.
            InitAllowNullParam("pa_cnsPostCodeDHLDEFS", "Nazwa pola własnego z kodem odbioru DHL dla FS.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_cnsPostCodeDHLDEZK", "Nazwa pola własnego z kodem odbioru DHL dla ZK.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_cnsPostCodeDHLDEWZ", "Nazwa pola własnego z kodem odbioru DHL dla WZ.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_cnsPostCodeDHLDEPA", "Nazwa pola własnego z kodem odbioru DHL dla PA.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_cnsPostCodeDHLDEMM", "Nazwa pola własnego z kodem odbioru DHL dla MM.", E_DefaultValueType.Global);
            #endregion
            #endregion

            #region FedEx
            // The second carrier region. Payment, delivery-time, insurance, label and
            // return-document settings are all nullable and global with no description. Later keys
            // in the region carry Polish descriptions of the carrier services they switch.
            InitAllowNullParam("pa_FedExSenderCashPayment", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExCod", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExCourierNumber", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExDeliveryBetweenHours", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExDeliveryOnSaturday", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExDeliveryToCommercialNetwork", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExDeliveryToHour", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExDeliveryToPrivatePerson", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExDeliveryToRecipient", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExSenderEmailProofOfDelivery", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExEmailSendConfirmation", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExInsurance", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExIssueDocumentDirectory", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExLabelDirectory", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExLabelType", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExOtherPayer", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExPackageType", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExPalletsReturn", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExSenderReturnCopyOfConsignmentNote", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExSenderReturnDocuments", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExDeliveryToPrivatePerson", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExSmsService", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedEx_ParcelType", null, E_DefaultValueType.Global);
            // Carry-out, pick-up load/unload, courier call and carry-in options. Per their
            // descriptions, they cover delivery handling and loading services.
            InitAllowNullParam("pa_FedExCarryOut", "Doręczenie przesyłki poprzez zniesienie jej we wskazane przez odbiorcę lub nadawcę miejsce.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExPickUpLoad", "Doręczenie przesyłki paletowej wraz z załadunkiem, samochodem dostawczym FedEx wyposażonym w windę hydrauliczną.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExPickUpUnload", "Doręczenie przesyłki paletowej wraz z rozładunkiem, samochodem dostawczym FedEx wyposażonym w windę hydrauliczną.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExCourierCall", "Telefon od kuriera", E_DefaultValueType.Global);
            InitAllowNullParam("pa_FedExCarryIn", "Doręczenie przesyłki poprzez  wniesienie jej we wskazane przez odbiorcę lub nadawcę miejsce.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_RewriteRemarksFromDocumentFedEx", "Przepisanie numeru dokumentu do pola Uwagi przesyłki FedEx", E_DefaultValueType.Global);
            // Insurance copying, threshold switch and threshold value follow the same pattern as
            // the first carrier region. The value key's name differs from its counterpart there,
            // so each carrier has to be read by its own key.
            InitAllowNullParam("pa_SetValueToInsuranceFedEx", "Przepisanie wartości do ubezpieczenia", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InsertZKNumberToDocNumberFedExType", "Typ dopisania ZK do numeru dokumentu", E_DefaultValueType.Global);
            InitAllowNullParam("pa_SetInsuranceWhenHigherThanValueFedEx", "Przepisanie wartości powyżej określonej.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_ValueOfInsuranceWhichShouldBeRewriteFedEx", "Wartość powyżej której przepisane zostanie ubezpiecznie.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InsertOriginalNumberToDocNumberFedEx", "Ustawia numer oryginalny ZK jako numer dokumentu.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_cnsIncludeServicesInShipmentValueFedEx", "Określa czy doliczać do wartości dokumentu wartość usług", E_DefaultValueType.Global);
            // Per its description, insurance is filled only for cash-on-delivery shipments. This
            // narrows the insurance copying switched on by the keys above it.
            InitAllowNullParam("pa_SetInsuranceWhenCodFedEx", "Określa czy ustawiać wartość ubezpieczenia tylko w przypadku przesyłek pobraniowych", E_DefaultValueType.Global);
            #endregion

            #region GLS
            // The third carrier region: label and proof-of-dispatch directories and types, a
            // sender-data switch and a parcel type, all nullable.
            InitAllowNullParam("pa_GLSLabelDirectory", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_GLSLabelType", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_GLSProofOfDespatchDirectory", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_GLSProofOfDespatchType", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_GLSRewriteSenderData", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_GLS_ParcelType", null, E_DefaultValueType.Global);
            // Note and parcel-content copying each have their own key, and so does inserting the
            // ZK number into the document number versus into the note, so each target can be
            // switched separately.
            InitAllowNullParam("pa_RewriteShipmentNoteFromDocumentGLS", "Dopisz do uwag numer dokumentu.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_RewriteParcelContentFromDocumentGLS", "Przepisanie numeru dokumentu do pola Zawartość paczki GLS", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InsertZKNumberToDocNumberGLSType", "Typ dopisania ZK do numeru dokumentu", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InsertZKNumberToNoteDocNumberGLS", "Typ dopisania ZK do uwag z numerem dokumentu", E_DefaultValueType.Global);
            InitAllowNullParam("pa_GLSUseEmailAllgeroSmart", "Określa czy używać email Allegro Smart", E_DefaultValueType.Global);
            // Per its description, this moves the posting date to the next working day when a
            // parcel is sent at the weekend.
            InitAllowNullParam("pa_SetPostingDateToNextWorkDayGLS", "Określa czy ustawiać datę nadania na następny dzień roboczy jeśli paczka nadana jest w weekend", E_DefaultValueType.Global);
            // Parcel-shop own fields, one per suffix SI, SO, WS, SR, MM. The description is null,
            // so only the key identifies each one.
            InitAllowNullParam("pa_GLSParcelShopOwnFieldNameSI", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_GLSParcelShopOwnFieldNameSO", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_GLSParcelShopOwnFieldNameWS", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_GLSParcelShopOwnFieldNameSR", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_GLSParcelShopOwnFieldNameMM", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_InsertOriginalNumberToDocNumberGLS", "Ustawia numer oryginalny ZK jako numer dokumentu.", E_DefaultValueType.Global);
            #endregion

            #region UPS
            // The fourth carrier region: label directory and type, a cash-on-delivery path, and
            // parcel and package types, all nullable.
            InitAllowNullParam("pa_UPSLabelDirectory", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_UPS_CodPath", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_UPSLabelType", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_UPS_ParcelType", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_UPSDefaultPackageType", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_RewriteDescriptionFromDocumentUPS", "Przepisanie numeru dokumentu do pola Opis przesyłki UPS", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InsertZKNumberToDocNumberUPSType", "Typ dopisania ZK do numeru dokumentu", E_DefaultValueType.Global);
            // Per its description, the declared package value is computed automatically. Later
            // regions register similar auto-calculate keys under their own names.
            InitAllowNullParam("pa_AutoCalculateDeclaredPackagesValueUPS", "Automatycznie wyliczanie deklarowanej wartości przesyłki", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InsertOriginalNumberToDocNumberUPS", "Ustawia numer oryginalny ZK jako numer dokumentu.", E_DefaultValueType.Global);
            // Per its description, when no employee data exists, a name field is filled with the
            // rest of the customer name.
            InitAllowNullParam("pa_cnsFillAttentionNameByRestOfCustomerName", "W przypadku braku danych pracownika wypełniaj pole AttentionName resztą nazwy kontrahenta", E_DefaultValueType.Global);
            #endregion

            #region PPL
            // The largest region, one carrier with a business variant. Each key prefixed with
            // Business repeats a plain key later in the list, such as cash-on-delivery account,
            // title and value, description and fragile package. The two sets are stored
            // separately.
            InitAllowNullParam("pa_PPLAddressLabelDirectory", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPLSendPackageSet", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_Business_CoDBankAccount", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_Business_CoDCheckContent", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_Business_CoDTitle", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_Business_CoDValue", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_Business_Desc", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_Business_FragilePackage", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_Business_Kind", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_Business_ReceivingPoint", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_Business_ReceivingPointId", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_Business_ReceivingPointName", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_CoD", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_CoDBankAccount", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_CoDMethod", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_CoDTitle", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_CoDValue", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_CompanyEnvelope", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_DeliverPersonally", null, E_DefaultValueType.Global);
            // Many services come as a switch plus companion Data, Method or Count keys (delivery
            // confirmation, delivery on day, receipt confirmation, return document). Each part is
            // its own nullable slot, so a switch can be on while its companion value is empty.
            InitAllowNullParam("pa_PPL_Delivery20To7", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_DeliveryConfirmation", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_DeliveryConfirmationData", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_DeliveryConfirmationMethod", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_DeliveryOnDay", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_DeliveryOnDayData", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_DeliveryOnSaturday", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_DeliveryOnSunday", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_DeliveryToTime", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_DeliveryToTimeData", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_Desc", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_Distance", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_DueDate", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_FragilePackage", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_InvoiceTo", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_Name", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_NameCont", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_DefaultCoDMethod", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_Overgauge", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_ParcelType", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_PosteRestante", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_Receipt20To7", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_ReceiptConfirmation", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_ReceiptConfirmationCount", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_ReceiptConfirmationMethod", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_ReceiptOnSaturday", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_ReceiptOnSunday", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_ReturnDocument", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_ReturnDocumentMethod", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_ReturnDocumentDate", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_Value", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPL_ValueService", null, E_DefaultValueType.Global);
            // The one key in this region taken from a Cl_ParameterName constant; the rest are
            // literals.
            InitAllowNullParam(Cl_ParameterName.cnsClearEnvelope, null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_RewriteDescriptionFromDocumentPPL", "Przepisanie numeru dokumentu do pola Opis przesyłki Poczty Polskiej", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InsertZKNumberToDocNumberPPLType", "Dopisanie numeru powiazanego ZK do numeru dokumentu", E_DefaultValueType.Global);
            InitAllowNullParam("pa_AutoCalculateDeclaredShipmentValuePPL", "Automatycznie wyliczanie deklarowanej wartości przesyłki", E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPLUseEmailAllgeroSmart", "Określa czy używać email Allegro Smart", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InsertOriginalNumberToDocNumberPPL", "Ustawia numer oryginalny ZK jako numer dokumentu.", E_DefaultValueType.Global);
            // Delivery-point own fields in the order FS, MM, ZK, WZ, PA. The order of registration
            // differs from other groups, but each suffix still appears once.
            InitAllowNullParam("pa_PPLDeliveryPointOwnFieldNameFS", "Nazwa pola własnego z punktem dostawy PPL dla FS.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPLDeliveryPointOwnFieldNameMM", "Nazwa pola własnego z punktem dostawy PPL dla MM.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPLDeliveryPointOwnFieldNameZK", "Nazwa pola własnego z punktem dostawy PPL dla ZK.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPLDeliveryPointOwnFieldNameWZ", "Nazwa pola własnego z punktem dostawy PPL dla WZ.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_PPLDeliveryPointOwnFieldNamePA", "Nazwa pola własnego z punktem dostawy PPL dla PA.", E_DefaultValueType.Global);
            #endregion

            #region InPost
            // The box-machine region. Alternative and default box-machine own fields each come in
            // five suffixes (BoS, SI, SO, WS, MM), matching the suffix set near the top of the
            // method.
            InitAllowNullParam("pa_InPostBoxMachineSearchOption", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostAlternativeBoxMachineOwnFielsBoS", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostAlternativeBoxMachineOwnFielsSI", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostAlternativeBoxMachineOwnFielsSO", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostAlternativeBoxMachineOwnFielsWS", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostAlternativeBoxMachineOwnFielsMM", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostCod", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostDefaultBoxMachineOwnFielsBoS", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostDefaultBoxMachineOwnFielsSI", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostDefaultBoxMachineOwnFielsSO", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostDefaultBoxMachineOwnFielsWS", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostDefaultBoxMachineOwnFielsMM", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostDeliveryConfirmationDirectory", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostDimensionParcelType", null, E_DefaultValueType.Global);
            // Insurance, label and parcel settings. Like most of this region, they are nullable
            // with no description.
            InitAllowNullParam("pa_InPostInsurance", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostLabelDirectory", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostLabelType", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostParcelType", null, E_DefaultValueType.Global);
            InitAllowNullParam("Pa_InPostPassword", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostSearchBoxMachineNumber", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostCancelWeekendDelivery", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostShowWarningDuringCancelingWeekendDelivery", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostUserEmail", null, E_DefaultValueType.Global);
            // Marketplace user-id and transaction-id own fields, one per suffix SI, SO, WS, SR,
            // with Polish descriptions naming the matching document.
            InitAllowNullParam("pa_InPostAllegroUserIdOwnFieldSI", "Określa pole własne id użytkownika Allegro na dokumencie FS", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostAllegroUserIdOwnFieldSO", "Określa pole własne id użytkownika Allegro na dokumencie ZK", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostAllegroUserIdOwnFieldWS", "Określa pole własne id użytkownika Allegro na dokumencie WZ", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostAllegroUserIdOwnFieldSR", "Określa pole własne id użytkownika Allegro na dokumencie PA", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostAllegroTransactionIdOwnFieldSI", "Określa pole własne Id transakcji Allegro na dokumencie FS", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostAllegroTransactionIdOwnFieldSO", "Określa pole własne Id transakcji Allegro na dokumencie ZK", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostAllegroTransactionIdOwnFieldWS", "Określa pole własne Id transakcji Allegro na dokumencie WZ", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostAllegroTransactionIdOwnFieldSR", "Określa pole własne Id transakcji Allegro na dokumencie PA", E_DefaultValueType.Global);
            // Per its description, the number is in seconds. It gets a concrete default of 5
            // through InitParamWithDescription, with the description before the default.
            InitParamWithDescription("pa_WaitTimeForStatusAfterNotification", "Czas oczekiwania na status po awizacji podany w sekundach", 5, E_DefaultValueType.Global);
            InitAllowNullParam("pa_RewriteReferenceNumberFromDocumentInPost", "Przepisanie numeru dokumentu do pola Numeru Referencyjnego przesyłki InPost", E_DefaultValueType.Global);
            InitAllowNullParam("pa_SetInsuranceValueInPost", "Przepisanie wartości do ubezpieczenia", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InsertZKNumberToDocNumberInPostType", "Typ dopisania ZK do numeru dokumentu", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InPostUseEmailAllgeroSmart", "Określa czy używać email Allegro Smart", E_DefaultValueType.Global);
            // Threshold switch and threshold value, as in earlier regions. The value key here has
            // no carrier suffix in its name.
            InitAllowNullParam("pa_SetInsuranceWhenHigherThanValueInPost", "Przepisanie wartości powyżej określonej.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_ValueOfInsuranceWhichShouldBeRewrite", "Wartość powyżej której przepisane zostanie ubezpiecznie.", E_DefaultValueType.Global);
            // Three request-logging switches. Per their descriptions: details of inputs and
            // results, logging to the database, and logging to the event log. Each can be set on
            // its own.
            InitAllowNullParam("pa_SaveApiRequestDetails", "Zapis szczegółów na temat parametrów wejściowych oraz rezultatu operacji", E_DefaultValueType.Global);
            InitAllowNullParam("pa_SaveApiRequestLogToDataBase", "Zapis odpytań do API kuriera InPost do bazydanych", E_DefaultValueType.Global);
            InitAllowNullParam("pa_SaveApiRequestLogToEventLog", "Zapis odpytań do API kuriera InPost do dziennika zdarzeń", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InsertOriginalNumberToDocNumberInPost", "Ustawia numer oryginalny ZK jako numer dokumentu.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_cnsIncludeServicesInShipmentValueInPost", "Określa czy doliczać wartość usług do wartości przesyłki", E_DefaultValueType.Global);
            #endregion

            #region DPD
            // The next carrier region. Every key here has a description: label type, format and
            // page format, protocol format and page format, then catalog paths and default parcel
            // and package types.
            InitAllowNullParam("pa_DPDLabelType", "Określa typ etykiety", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DPDLabelFormat", "Określa format etykiety", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DPDLabelPageFormat", "Określa typ strony etykiety", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DPDProtocolFormat", "Określa format protokołu", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DPDProtocolPageFormat", "Określa format strony protokołu", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DPDLabelCatalogPath", "Określa ścieżkę do katalogu etykiet", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DocumentCatalogPath", "Określa scieżkę do katalogu dokumentów", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DPDDefaultParcelType", "Określa domyślny typ paczki", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DPDDefaultPackageType", "Określa domyślny typ opakowania", E_DefaultValueType.Global);
            InitAllowNullParam("pa_RewriteParcelContentFromDocumentDPD", "Przepisanie numeru dokumentu do pola Zawartość paczki DPD", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InsertZKNumberToDocNumberDPDType", "Dopisanie numeru powiazanego ZK do numeru dokumentu", E_DefaultValueType.Global);
            // Domestic and international pallet parcels each have their own switch, so either can
            // be allowed without the other.
            InitAllowNullParam("pa_AllowDomesticPalletParcel", "Zezwalanie na paczki paletowe krajowe", E_DefaultValueType.Global);
            InitAllowNullParam("pa_AllowInternationalPalletParcel", "pa_AllowInternationalPalletParcel", E_DefaultValueType.Global);
            InitAllowNullParam("pa_AutoCalculateDeclaredShipmentValueDPD", "Automatycznie wyliczanie deklarowanej wartości przesyłki", E_DefaultValueType.Global);
            InitAllowNullParam("pa_DPDUseEmailAllegroSmart", "Określa czy używać email allegro Smart", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InsertOriginalNumberToDocNumberDPD", "Ustawia numer oryginalny ZK jako numer dokumentu.", E_DefaultValueType.Global);
            #endregion

            #region PEKAES
            // A short carrier region: label and document paths, package and parcel types, and a
            // switch for copying the recipient's main employee data into the shipment.
            InitAllowNullParam("pa_PEKAESLabelPath", "Określa ścieżkę do katalogu etykiet", E_DefaultValueType.Global);
            InitAllowNullParam("pa_PEKAESDocumentPath", "Określa ścieżkę do katalogu dokumentów", E_DefaultValueType.Global);
            InitAllowNullParam("pa_PEKAESPackageType", "Określa typ opakowania", E_DefaultValueType.Global);
            InitAllowNullParam("pa_PEKAES_ParcelType", "Określa typ paczki", E_DefaultValueType.Global);
            InitAllowNullParam("pa_cnsPEKAESRewirtePrimaryEmployeeRecipientData", "Określa czy dane głównego pracownika odbiorcy będą przepisywane do danych przesyłki", E_DefaultValueType.Global);
            InitAllowNullParam("pa_AutoCalculateDeclaredShipmentValuePekaes", "Automatycznie wyliczanie deklarowanej wartości przesyłki", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InsertOriginalNumberToDocNumberPekaes", "Ustawia numer oryginalny ZK jako numer dokumentu.", E_DefaultValueType.Global);
            InitAllowNullParam("pa_cnsIncludeServicesInShipmentValuePEKAES", "Określa czy doliczać wartości usług do wartości przesyłki", E_DefaultValueType.Global);
            #endregion

            #region RUCH
            // Protocol and label paths, then default and alternative receiving-point own fields
            // for SI, SO, WS and SR. This group has no MM suffix.
            InitAllowNullParam("pa_RuchProtocolPath", "Określa ścieżkę do katalogu protokołów", E_DefaultValueType.Global);
            InitAllowNullParam("pa_RuchLabelPath", "Określa ścieżkę do katalogu etykiet", E_DefaultValueType.Global);
            InitAllowNullParam("pa_RuchOwnFieldDefaultReceivingPointSI", "Określa pole własne domyślnego punktu odbioru na dokumencie FS", E_DefaultValueType.Global);
            InitAllowNullParam("pa_RuchOwnFieldDefaultReceivingPointSO", "Określa pole własne domyślnego punktu odbioru na dokumencie ZK", E_DefaultValueType.Global);
            InitAllowNullParam("pa_RuchOwnFieldDefaultReceivingPointWS", "Określa pole własne domyślnego punktu odbioru na dokumencie WS", E_DefaultValueType.Global);
            InitAllowNullParam("pa_RuchOwnFieldDefaultReceivingPointSR", "Określa pole własne domyślnego punktu odbioru na dokumencie PA", E_DefaultValueType.Global);
            InitAllowNullParam("pa_RuchOwnFieldAlternativeReceivingPointSI", "Określa pole własne alternatywnego punktu odbioru na dokumencie FS", E_DefaultValueType.Global);
            InitAllowNullParam("pa_RuchOwnFieldAlternativeReceivingPointSO", "Określa pole własne alternatywnego punktu odbioru na dokumencie ZK", E_DefaultValueType.Global);
            InitAllowNullParam("pa_RuchOwnFieldAlternativeReceivingPointWS", "Określa pole własne alternatywnego punktu odbioru na dokumencie WS", E_DefaultValueType.Global);
            InitAllowNullParam("pa_RuchOwnFieldAlternativeReceivingPointSR", "Określa pole własne alternatywnego punktu odbioru na dokumencie PA", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InsertOriginalNumberToDocNumberRuch", "Ustawia numer oryginalny ZK jako numer dokumentu.", E_DefaultValueType.Global);
            #endregion

            #region CZL
            // The next carrier region: default parcel size, label and dispatch-proof paths, and
            // switches for using the document number as title or description.
            InitAllowNullParam("pa_CZLDefaultParcelSize", "Określa domyślny typ paczki dla Paxy", E_DefaultValueType.Global);
            InitAllowNullParam("pa_CZLLabelCatalogPath", "Określa ścieżkę dla etykiet", E_DefaultValueType.Global);
            InitAllowNullParam("pa_CZLProofOdDispatchCatalogPath", "Określa ścieżkę dla potwierdzeń nadania", E_DefaultValueType.Global);
            InitAllowNullParam("pa_CZLSetShipmentTitleAsDocumentNumber", "Określa czy ustawiać numer dokumentu jaki tytuł", E_DefaultValueType.Global);
            InitAllowNullParam("pa_CZLShipmentDescriptionAsDocumentNumber", "Określa czy ustawiać opis przesyłki jako numery dokumentów", E_DefaultValueType.Global);
            InitAllowNullParam("pa_CZLDocumentNumberType", "Określa jakie numery dokumentów dopisywać jako opis przesyłki", E_DefaultValueType.Global);
            // Insurance filling uses three keys: the main switch, a switch for filling only above
            // a threshold, and the threshold amount.
            InitAllowNullParam("pa_CZLAutomaticFillInsurance", "Określa czy automatycznie uzupełniać ubezpiecznie", E_DefaultValueType.Global);
            InitAllowNullParam("pa_CZLAutomaticFillInsuranceWhenMoreThan", "Określa czy uzupełniać ubezpieczenie powyżej podanej kwoty", E_DefaultValueType.Global);
            InitAllowNullParam("pa_CZLFillInsuraceMoreThanValue", "Określa kwotę powyżej której uzupełniać się ma ubezpieczenie", E_DefaultValueType.Global);
            // Point own fields for FS, ZK, WZ, PA and MM, then switches for services in the
            // shipment value and for insurance only on cash-on-delivery shipments.
            InitAllowNullParam("pa_CZLPointOwnFieldFS", "Określa pole włąsne na FS z punktem odbioru", E_DefaultValueType.Global);
            InitAllowNullParam("pa_CZLPointOwnFieldZK", "Określa pole włąsne na ZK z punktem odbioru", E_DefaultValueType.Global);
            InitAllowNullParam("pa_CZLPointOwnFieldWZ", "Określa pole włąsne na WZ z punktem odbioru", E_DefaultValueType.Global);
            InitAllowNullParam("pa_CZLPointOwnFieldPA", "Określa pole włąsne na PA z punktem odbioru", E_DefaultValueType.Global);
            InitAllowNullParam("pa_CZLPointOwnFieldMM", "Określa pole włąsne na MM z punktem odbioru", E_DefaultValueType.Global);
            InitAllowNullParam("pa_IncludeServicesInShipmentValueCZL", "Określa czy uwzględniać usługi w wartości przesyłki", E_DefaultValueType.Global);
            InitAllowNullParam("pa_SetInsuranceWhenCodCZL", "Uzupełnianie ubezpieczenia tylko w przypadku przesyłek pobraniowych", E_DefaultValueType.Global);
            // Per their descriptions, the point-link keys hold where each type of point list is
            // fetched from. They are nullable with no default, so nothing is fetched until a value
            // is configured.
            InitAllowNullParam("pa_MPLPointsLinkCZL", "Link do pobierania punktów SPS", E_DefaultValueType.Global);
            InitAllowNullParam("pa_CPPointsLinkCZL", "Link do pobierania punktów CP", E_DefaultValueType.Global);
            InitAllowNullParam("pa_FCPointsLinkCZL", "Link do pobierania punktów FC", E_DefaultValueType.Global);
            InitAllowNullParam("pa_SPSPointsLinkCZL", "Link do pobierania punktów SPS", E_DefaultValueType.Global);
            InitAllowNullParam("pa_SPBalikoxPointsLinkCZL", "Link do pobierania punktów SPBalikox", E_DefaultValueType.Global);
            InitAllowNullParam("pa_SPNaPostuPointsLinkCZL", "Link do pobierania punktów SPNaPostu", E_DefaultValueType.Global);

            // Gets a concrete default of 3, with the description passed before the value. No scope
            // argument is given, unlike most calls in this method.
            InitParamWithDescription("pa_DownloadLabelRetryCountCZL", "Ilość prób pobierania etykiety dla CZL", 3);
            #endregion

            #region BaseLinker
            // Every key here takes both its name and its description from paired Cl_ParameterName
            // constants, including the switch, the access key, one order-identifier own field per
            // suffix (SI, SO, WS, RE, MM) and an address.
            InitAllowNullParam(Cl_ParameterName.cnsIntegrationWithBaseLinker, Cl_ParameterName.cnsIntegrationWithBaseLinkerDesc, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsBaseLinkerAPIKey, Cl_ParameterName.cnsBaseLinkerAPIKeyDesc, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsBaseLinkerOrderIdentifierOwnFieldSI, Cl_ParameterName.cnsBaseLinkerOrderIdentifierOwnFieldSIDesc, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsBaseLinkerOrderIdentifierOwnFieldSO, Cl_ParameterName.cnsBaseLinkerOrderIdentifierOwnFieldSODesc, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsBaseLinkerOrderIdentifierOwnFieldWS, Cl_ParameterName.cnsBaseLinkerOrderIdentifierOwnFieldWSDesc, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsBaseLinkerOrderIdentifierOwnFieldRE, Cl_ParameterName.cnsBaseLinkerOrderIdentifierOwnFieldREDesc, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsBaseLinkerOrderIdentifierOwnFieldMM, Cl_ParameterName.cnsBaseLinkerOrderIdentifierOwnFieldMMDesc, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsSendShipmentNumberAfterNotificationToBaseLinker, Cl_ParameterName.cnsSendShipmentNumberAfterNotificationToBaseLinkerDesc, E_DefaultValueType.Global);
            InitAllowNullParam(Cl_ParameterName.cnsBaseLinkerAddress, Cl_ParameterName.cnsBaseLinkerAddressDesc, E_DefaultValueType.Global);
            #endregion

            #region Allegro
            // Four string defaults registered through InitParamWithDescription without a scope: a
            // production and a test value for the API, then a production and a test value for the
            // site itself.
            InitParamWithDescription("pa_AllegroProductionApiLink", "Produkcyjny link do api", "https://api.allegro.pl");
            InitParamWithDescription("pa_AllegroTestApiLink", "Link do Api testowego", "https://api.allegro.pl.allegrosandbox.pl");
            InitParamWithDescription("pa_AllegroProductionLink", "Produkcyjny link ","https://allegro.pl");
            InitParamWithDescription("pa_AllegroTestLink", "Link do testowego allegro","https://allegro.pl.allegrosandbox.pl");
            // Client-id own fields for FS, ZK, WZ, MM and PA share one description text, so only
            // the key's suffix tells them apart.
            InitAllowNullParam("pa_AllegroClientIdOwnFieldFS", "Określa nazwę pola własnego dla konta Allegro" , E_DefaultValueType.Global);
            InitAllowNullParam("pa_AllegroClientIdOwnFieldZK", "Określa nazwę pola własnego dla konta Allegro", E_DefaultValueType.Global);
            InitAllowNullParam("pa_AllegroClientIdOwnFieldWZ", "Określa nazwę pola własnego dla konta Allegro", E_DefaultValueType.Global);
            InitAllowNullParam("pa_AllegroClientIdOwnFieldMM", "Określa nazwę pola własnego dla konta Allegro", E_DefaultValueType.Global);
            InitAllowNullParam("pa_AllegroClientIdOwnFieldPA", "Określa nazwę pola własnego dla konta Allegro", E_DefaultValueType.Global);

            // Receiving-point and order-id own fields follow, again one per suffix FS, ZK, WZ, MM,
            // PA.
            InitAllowNullParam("pa_ReceivingPointAllegroOneFS", "Określa nazwę pola własnego dla punktu odrbioru allegroOne", E_DefaultValueType.Global);
            InitAllowNullParam("pa_ReceivingPointAllegroOneZK", "Określa nazwę pola własnego dla odrbioru allegroOne", E_DefaultValueType.Global);
            InitAllowNullParam("pa_ReceivingPointAllegroOneWZ", "Określa nazwę pola własnego dla odrbioru allegroOne", E_DefaultValueType.Global);
            InitAllowNullParam("pa_ReceivingPointAllegroOneMM", "Określa nazwę pola własnego dla odrbioru allegroOne", E_DefaultValueType.Global);
            InitAllowNullParam("pa_ReceivingPointAllegroOnePA", "Określa nazwę pola własnego dla odrbioru allegroOne", E_DefaultValueType.Global);
            InitAllowNullParam("pa_AllegroOneOrderIdOwnFieldNameFS", "Określa nazwę pola własnego dla zamówienia allegroOne", E_DefaultValueType.Global);
            InitAllowNullParam("pa_AllegroOneOrderIdOwnFieldNameZK", "Określa nazwę pola własnego dla zamówienia allegroOne", E_DefaultValueType.Global);
            InitAllowNullParam("pa_AllegroOneOrderIdOwnFieldNameWZ", "Określa nazwę pola własnego dla zamówienia allegroOne", E_DefaultValueType.Global);
            InitAllowNullParam("pa_AllegroOneOrderIdOwnFieldNameMM", "Określa nazwę pola własnego dla zamówienia allegroOne", E_DefaultValueType.Global);
            InitAllowNullParam("pa_AllegroOneOrderIdOwnFieldNamePA", "Określa nazwę pola własnego dla zamówienia allegroOne", E_DefaultValueType.Global);
            InitAllowNullParam("pa_AllegroOneLabelCatalogPath", "Sciezka do zapisu etykiet Allegro", E_DefaultValueType.Global);
            // The label type gets a concrete default of 1 rather than a nullable slot, and no
            // scope is passed.
            InitParamWithDescription("pa_AllegroOneLabelType", "Typ etykiet Allegro", 1);
            InitAllowNullParam("pa_RewriteReferenceNumberFromDocumentAllegroOne", "Czy przepisywać nr dok do nr referencyjnego", E_DefaultValueType.Global);
            InitAllowNullParam("pa_InsertZKNumberToDocNumberAllegroOneType", "Typ przepisywania", E_DefaultValueType.Global);
            InitAllowNullParam("pa_IncludeServicesInShipmentValueAllegro", "Doliczaj wartosc uslug do wart przesyłki Allegro", E_DefaultValueType.Global);
            #endregion

            // Registers four payment keys for every ECourierType member, None and Any included.
            // The key strings come from the Cl_ParameterName helpers taking the courier value.
            // With, say, 8 courier members, this loop registers 32 keys.
            foreach (ECourierType courierType in Enum.GetValues(typeof(ECourierType)))
            {
                InitAllowNullParam(Cl_ParameterName.IsPaymentCard(courierType), null, E_DefaultValueType.Global);
                InitAllowNullParam(Cl_ParameterName.IsPaymentCredit(courierType), null, E_DefaultValueType.Global);
                InitAllowNullParam(Cl_ParameterName.PaymentCredit(courierType), null, E_DefaultValueType.Global);
                InitAllowNullParam(Cl_ParameterName.PaymentCard(courierType), null, E_DefaultValueType.Global);
            }

            // Builds one key for each pairing of courier and E_AutomaticOperation member through
            // GetAutoParametersName. The description is the Desc of the operation's Cl_EnumDesc
            // attribute, so every courier shares the same description for a given operation. With
            // 3 couriers and 4 operations, 12 keys are registered and each operation's text
            // appears 3 times.
            foreach (ECourierType courierType in Enum.GetValues(typeof(ECourierType)))
            {
                foreach (E_AutomaticOperation automaticOperation in Enum.GetValues(typeof(E_AutomaticOperation)))
                {
                    InitAllowNullParam(GetAutoParametersName(courierType, automaticOperation), automaticOperation.GetAttributeValue<string, Cl_EnumDesc>(x => x.Desc), E_DefaultValueType.Global);
                }
            }

            // The same courier-by-member pattern for E_PrintDocumentType, named through
            // GetAutoPrintDocumentTypeName, with descriptions taken from each member's Cl_EnumDesc
            // attribute. Adding a print document type adds one key per courier here.
            foreach (ECourierType courierType in Enum.GetValues(typeof(ECourierType)))
            {
                foreach (E_PrintDocumentType printDocumentType in Enum.GetValues(typeof(E_PrintDocumentType)))
                {
                    InitAllowNullParam(GetAutoPrintDocumentTypeName(courierType, printDocumentType), printDocumentType.GetAttributeValue<string, Cl_EnumDesc>(x => x.Desc), E_DefaultValueType.Global);
                }
            }

            // The same pattern again for E_PrintPatternType through GetAutoPrintPatternTypeName.
            // Like the two loops above, it runs over all courier members, None and Any included.
            foreach (ECourierType courierType in Enum.GetValues(typeof(ECourierType)))
            {
                foreach (E_PrintPatternType printPatternType in Enum.GetValues(typeof(E_PrintPatternType)))
                {
                    InitAllowNullParam(GetAutoPrintPatternTypeName(courierType, printPatternType), printPatternType.GetAttributeValue<string, Cl_EnumDesc>(x => x.Desc), E_DefaultValueType.Global);
                }
            }

            // Automatic print settings get real defaults, so None and any member with value
            // -1 are skipped. Those two get no such settings.
            foreach (ECourierType courierType in Enum.GetValues(typeof(ECourierType)))
            {
                // The check compares against the None and Any members themselves. Every other
                // courier member enters the inner loop, whatever its numeric value.
                if (courierType != ECourierType.None && courierType != ECourierType.Any)
                {
                    // Only the six members named in the if/else chain below get a key. Any other
                    // E_AutomaticPrintsParameter member matches no branch and is silently left
                    // unregistered, so a new member needs its own branch here.
                    foreach (E_AutomaticPrintsParameter automaticPrintsParameter in Enum.GetValues(typeof(E_AutomaticPrintsParameter)))
                    {
                        // The automatic-label switch is global with default false and the trailing
                        // true, like the document printer entries.
                        if(automaticPrintsParameter == E_AutomaticPrintsParameter.AutomaticPrintLabel)
                        {
                            InitParam(GetAutomaticPrintsParameterName(courierType, automaticPrintsParameter), false, E_DefaultValueType.Global, automaticPrintsParameter.GetAttributeValue<string, Cl_EnumDesc>(x => x.Desc), true);
                        } else if (automaticPrintsParameter == E_AutomaticPrintsParameter.ChooseLabelPrinter)
                        {
                            // Both the printer-choice value and the printer value are global with
                            // default 0. They mirror the document printer choice and printer
                            // registered earlier.
                            InitParam(GetAutomaticPrintsParameterName(courierType, automaticPrintsParameter), 0, E_DefaultValueType.Global, automaticPrintsParameter.GetAttributeValue<string, Cl_EnumDesc>(x => x.Desc), true);
                        } else if (automaticPrintsParameter == E_AutomaticPrintsParameter.LabelPrinter)
                        {
                            InitParam(GetAutomaticPrintsParameterName(courierType, automaticPrintsParameter), 0, E_DefaultValueType.Global, automaticPrintsParameter.GetAttributeValue<string, Cl_EnumDesc>(x => x.Desc), true);
                        } else if (automaticPrintsParameter == E_AutomaticPrintsParameter.LabelPrinterWorkstationEnable)
                        {
                            // This Workstation-scoped pair (enable switch false, printer 0)
                            // matches the document printer pair near the top, so each station can
                            // hold its own label printer for each courier.
                            InitParam(GetAutomaticPrintsParameterName(courierType, automaticPrintsParameter), false, E_DefaultValueType.Workstation, automaticPrintsParameter.GetAttributeValue<string, Cl_EnumDesc>(x => x.Desc), true);
                        } else if (automaticPrintsParameter == E_AutomaticPrintsParameter.LabelPrinterWorkstation)
                        {
                            InitParam(GetAutomaticPrintsParameterName(courierType, automaticPrintsParameter), 0, E_DefaultValueType.Workstation, automaticPrintsParameter.GetAttributeValue<string, Cl_EnumDesc>(x => x.Desc), true);
                        } else if (automaticPrintsParameter == E_AutomaticPrintsParameter.AutomaticPrintDispatchConfirmation)
                        {
                            // The dispatch-confirmation entry is global but gets integer 0 as its
                            // default, where the label switch above gets false.
                            InitParam(GetAutomaticPrintsParameterName(courierType, automaticPrintsParameter), 0, E_DefaultValueType.Global, automaticPrintsParameter.GetAttributeValue<string, Cl_EnumDesc>(x => x.Desc), true);
                        }
                    }
                }

            }

            // Five pick-up date keys for every courier member, None and Any included, each with a
            // fixed Polish description shared by all couriers. Per those descriptions, they cover
            // computing the date from the ZK completion date minus working days, or from the
            // shipment creation date plus working days, and a cut-off hour after which the next
            // business day is used.
            foreach (ECourierType courierType in Enum.GetValues(typeof(ECourierType)))
            {
                InitAllowNullParam(GetIfCalculatePickUpDate(courierType), "Określa czy obliczać termin odbioru dla przesyłki na podstawie terminu realizacji dokumentu ZK", E_DefaultValueType.Global);
                InitAllowNullParam(GetCalculatePickUpDateQuantityOfDays(courierType), "Określa ilość dni roboczych które będą odejmowane od terminu realizacji dokumentów ZK", E_DefaultValueType.Global);
                InitAllowNullParam(GetCalculatePickUpDateByCreatedShipmentDateTime(courierType), "Określa czy obliczać termin odbioru dla przesyłki na podstawie daty i godziny utworzenia przesyłki.", E_DefaultValueType.Global);
                InitAllowNullParam(GetCalculatePickUpDateAddQuantityOfDaysToCreatedShipmentDate(courierType), "Określa ilość dni roboczych które będą dodawane od daty utworzenia przesyłki", E_DefaultValueType.Global);
                InitAllowNullParam(GetTimeAfterSetReceiveDateToNextBussinesDay(courierType), "Określa po której godzinie ustawić datę odbioru przesyłki na następny dzień.", E_DefaultValueType.Global);
            }

        }


    }
}
