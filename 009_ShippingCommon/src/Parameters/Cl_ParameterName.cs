/*
 * Holds the text keys under which the program's named parameters are stored. It also holds Polish
 * description texts for many of them, and four methods that build per-courier payment keys. Nearly
 * every key begins with "pa_", and a suffix in its name groups it by courier or by document type.
 * Most constants whose names end in Desc directly follow the key they describe and hold display
 * text, not a key. Most members are const and are copied into calling assemblies when those
 * compile. The block at the end is public static fields that are read at run time, and there is no
 * other state and no call order to keep.
 */
using Shipping.Application.Shared.Courier.Enumeration;
namespace ShippingCommon.Parameters
{
	/// <summary>
	/// Every member is const or static, so callers reach the keys through the class name, as in
	/// Cl_ParameterName.cnsDefaultCourier, and never need an instance. Because const values are
	/// baked into each caller when it compiles, changing any const string here takes effect only
	/// after the callers are rebuilt.
	/// </summary>
	public class Cl_ParameterName
	{
		/// <summary>
		/// A lookup depends only on the string value, never on the constant's name. Renaming a
		/// constant is therefore harmless to stored data. Editing a value makes every reader look
		/// for a different stored parameter, and values already saved under the old text are no
		/// longer found.
		/// </summary>
		public const string cnsIsProductionEnviroment = "pa_IsProductionEnviroment";

		/// <summary>
		/// This export directory key and the import directory key further down both carry the DHL
		/// marker. They are separate stored values, so setting one leaves the other unchanged.
		/// </summary>
		public const string cnsDHLExportDirectory = "pa_DHLExportDirectory";

		/// <summary>
		/// The stored key ends in "Enabled" although the constant's name does not. Only the value
		/// matters, so searches for the stored text must use "pa_DHL24Enabled" in full.
		/// </summary>
		public const string cnsDHL24 = "pa_DHL24Enabled";

		/// <summary>
		/// This is the same pattern as the key above: the name drops the "Enabled" that the stored
		/// key carries.
		/// </summary>
		public const string cnsDHLeCas = "pa_DHLeCasEnabled";

		/// <summary>
		/// This key and the next form a From and To pair under the same DHL prefix. Nothing here
		/// ties them together or checks their order; any range check belongs to the code that reads
		/// both values.
		/// </summary>
		public const string cnsDHLReceptionFrom = "pa_DHLReceptionFrom";

		public const string cnsDHLReceptionTo = "pa_DHLReceptionTo";

		/// <summary>
		/// This is a single shared key with no courier or document suffix, so it holds one stored
		/// value for the whole program, not one per courier.
		/// </summary>
		public const string cnsDefaultCourier = "pa_DefaultCourier";

		public const string cnsDHLImportDirectory = "pa_DHLImportDirectory";

		/// <summary>
		/// The stored key text is exactly "pa_RetutnXML" and differs from the letters of the
		/// constant's name. Readers and writers must keep using this constant, or that exact text,
		/// to reach the same stored value.
		/// </summary>
		public const string cnsReturnXML = "pa_RetutnXML";

		/// <summary>
		/// This is a plain key without a Desc partner. Any on-screen label for it has to come from
		/// outside this class.
		/// </summary>
		public const string cnsAutoWeightCalculation = "pa_AutoWeightCalculation";

		/// <summary>
		/// This is a global key with no courier marker. Courier-specific bank account settings use
		/// their own keys, such as cnsPPL_CoDBankAccount and cnsPPL_Business_CoDBankAccount.
		/// </summary>
		public const string cnsBankAccount = "pa_BankAccount";

		public const string cnsPPLAddressLabelDirectory = "pa_PPLAddressLabelDirectory";

		public const string cnsPPLSendPackageSet = "pa_PPLSendPackageSet";

		public const string cnsCopyWorkerData = "pa_CopyWorkerData";

		/// <summary>
		/// This key has no carrier marker, so it is one shared stored value for every courier.
		/// </summary>
		public const string cnsUseDefaultParcelSize = "pa_UseDefaultParcelSize";

		/// <summary>
		/// The constant's name is spelled cnsDoumentPeriod while the stored key reads
		/// "pa_DocumentPeriod". Code must refer to the constant by its name as written, and the
		/// value stays what lookups use.
		/// </summary>
		public const string cnsDoumentPeriod = "pa_DocumentPeriod";

		public const string cnsShipmentPeriod = "pa_ShipmentPeriod";

		/// <summary>
		/// Unlike its neighbours, this value has no "pa_" prefix and is Polish text rather than a
		/// key. Code that assumes every string here starts with "pa_" does not hold for it.
		/// </summary>
		public const string cnsDeliveryCostDescription = "Id usługi traktowanej jako koszt transportu";

		/// <summary>
		/// This is a plain key with no Desc partner, shared across couriers because its value
		/// carries no courier marker.
		/// </summary>
		public const string cnsAddRecipentNameToCompanyName = "pa_AddRecipentNameToCompanyName";

		/// <summary>
		/// This is the first key with a Desc partner directly below it. From here on, a name ending
		/// in Desc holds Polish text meant for display, while the matching name without Desc is the
		/// lookup key.
		/// </summary>
		public const string cnsDocumentShipmentInformation = "pa_DocumentShipmentInformation";

		public const string cnsDocumentShipmentInformationDesc = "Zapis informacji o przesyłce na dokumencie";

		/// <summary>
		/// This key and cnsSaveOnlyParcelWaybillNumber are two distinct stored values, one per
		/// shipment and one per parcel by their names.
		/// </summary>
		public const string cnsSaveOnlyShipmentWaybillNumber = "pa_SaveOnlyShipmentWaybillNumber";

		/// <summary>
		/// This text is identical to cnsSaveOnlyParcelWaybillNumberDesc, so a display that shows
		/// only the Desc text cannot tell the two settings apart.
		/// </summary>
		public const string cnsSaveOnlyShipmentWaybillNumberDesc = "Zapis informacji tylko o numerze przewozowym";

		public const string cnsSaveOnlyParcelWaybillNumber = "pa_SaveOnlyParcelWaybillNumber";

		public const string cnsSaveOnlyParcelWaybillNumberDesc = "Zapis informacji tylko o numerze przewozowym";

		/// <summary>
		/// This starts a group of three keys for the shipment: a field key, an overwrite key and
		/// the information key above it. The parcel group from cnsDocumentParcelInformation mirrors
		/// it key for key, with "Parcel" in place of "Shipment".
		/// </summary>
		public const string cnsDocumentShipmentField = "pa_DocumentShipmentField";

		public const string cnsDocumentShipmentFieldDesc = "Pole do zapisu informacji na dokumencie w której przesyłce dokument został wysłany";

		/// <summary>
		/// The overwrite key is a separate stored value from the field key above. Setting one does
		/// not set the other.
		/// </summary>
		public const string cnsDocumentShipmentOverwriteField = "pa_DocumentShipmentOverwriteField";

		public const string cnsDocumentShipmentOverwriteFieldDesc = "Czy nadpisać dane z wybranego pola dla przesyłki";

		/// <summary>
		/// This mirrors the shipment block above for parcels. Each parcel key is its own stored
		/// value, so the two blocks can hold different settings.
		/// </summary>
		public const string cnsDocumentParcelInformation = "pa_DocumentParcelInformation";

		public const string cnsDocumentParcelInformationDesc = "Zapis informacji o paczce na dokumencie";

		public const string cnsDocumentParcelField = "pa_DocumentParcelField";

		public const string cnsDocumentParcelFieldDesc = "Pole do zapisu informacji na dokumencie w której paczce dokument został wysłany";

		public const string cnsDocumentParcelOverwriteField = "pa_DocumentParcelOverwriteField";

		public const string cnsDocumentParcelOverwriteFieldDesc = "Czy nadpisać dane z wybranego pola dla paczki";

		/// <summary>
		/// This is a key with a Desc partner. Like other keys without a courier marker, it holds
		/// one value for every courier.
		/// </summary>
		public const string cnsCalculateCodValueByDocumentValue = "pa_CalculateCodValueByDocumentValue";

		public const string cnsCalculateCodValueByDocumentValueDesc = "Obliczanie pobrania na podstawie wartości dokumentów";

		/// <summary>
		/// This is the first of two warning keys with Desc partners. Each is an independent stored
		/// value.
		/// </summary>
		public const string cnsWarnIfNotAllPositionsInParcels = "pa_WarnIfNotAllPositionsInParcels";

		public const string cnsWarnIfNotAllPositionsInParcelsDesc = "Ostrzegaj jeżeli nie wszystkie pozycje są przypisane do przesyłki";

		public const string cnsWarnIfDocumentsHaveServices = "pa_WarnIfDocumentsHaveServices";

		public const string cnsWarnIfDocumentsHaveServicesDesc = "Ostrzegaj jeżeli na dokumentach są usługi";

		/// <summary>
		/// From here to cnsDHL_SelfReceipt the keys use "pa_DHL_" with an underscore. Earlier DHL
		/// keys such as "pa_DHLReceptionFrom" have none, so the two spellings never collide.
		/// </summary>
		public const string cnsDHL_ParcelType = "pa_DHL_ParcelType";

		public const string cnsDHL_DefaultPackageType = "pa_DHL_DefaultPackageType";

		public const string cnsDHL_Content = "pa_DHL_Content";

		public const string cnsDHL_CostCenter = "pa_DHL_CostCenter";

		public const string cnsDHL_Confirmation = "pa_DHL_Confirmation";

		/// <summary>
		/// This key is DHL-specific. cnsPPL_CoD, cnsFedExCod and cnsInPostCod are separate keys, so
		/// each courier keeps its own stored value.
		/// </summary>
		public const string cnsDHL_CoD = "pa_DHL_CoD";

		public const string cnsDHL_GoodsValue = "pa_DHL_GoodsValue";

		public const string cnsDHL_InvoiceTo = "pa_DHL_InvoiceTo";

		public const string cnsDHL_OnTimeDel = "pa_DHL_OnTimeDel";

		public const string cnsDHL_ReturnOnDel = "pa_DHL_ReturnOnDel";

		public const string cnsDHL_SelfReceipt = "pa_DHL_SelfReceipt";

		/// <summary>
		/// This is a single key with no document-type suffix. The per-type keys appear later as
		/// cnsTypeOfDocumentFS and its siblings.
		/// </summary>
		public const string cnsDocumentCategory = "pa_DocumentCategory";

		/// <summary>
		/// This is the first of five numbered parcel weight keys; five palette keys follow. Nothing
		/// here builds these names from a number, so code that picks a category has to name the
		/// constant for each of 1 to 5 directly.
		/// </summary>
		public const string cnsWeightParcelCategory1 = "pa_WeightParcelCategory1";

		public const string cnsWeightParcelCategory2 = "pa_WeightParcelCategory2";

		public const string cnsWeightParcelCategory3 = "pa_WeightParcelCategory3";

		public const string cnsWeightParcelCategory4 = "pa_WeightParcelCategory4";

		public const string cnsWeightParcelCategory5 = "pa_WeightParcelCategory5";

		/// <summary>
		/// These five palette keys parallel the parcel weight keys above. Each is its own stored
		/// value, so parcel category 1 and palette category 1 are unrelated settings.
		/// </summary>
		public const string cnsWeightPaletteCategory1 = "pa_WeightPaletteCategory1";

		public const string cnsWeightPaletteCategory2 = "pa_WeightPaletteCategory2";

		public const string cnsWeightPaletteCategory3 = "pa_WeightPaletteCategory3";

		public const string cnsWeightPaletteCategory4 = "pa_WeightPaletteCategory4";

		public const string cnsWeightPaletteCategory5 = "pa_WeightPaletteCategory5";

		/// <summary>
		/// This starts the keys marked PPL. Most of these pairs put the Desc constant directly
		/// after its key.
		/// </summary>
		public const string cnsRewriteDescriptionFromDocumentPPL = "pa_RewriteDescriptionFromDocumentPPL";

		public const string cnsRewriteDescriptionFromDocumentPPLDesc = "Przepisanie numeru dokumentu do pola Opis przesyłki Poczty Polskiej";

		/// <summary>
		/// The key's name ends in "PPLType", while the Desc constant below is named
		/// cnsInsertZKNumberToDocNumberPPDesc. The two are paired only by position, not by a shared
		/// name.
		/// </summary>
		public const string cnsInsertZKNumberToDocNumberPPLType = "pa_InsertZKNumberToDocNumberPPLType";

		public const string cnsInsertZKNumberToDocNumberPPDesc = "Dopisanie numeru powiazanego ZK do numeru dokumentu";

		/// <summary>
		/// This is a key with a Desc partner. Its DPD and Pekaes counterparts further down are
		/// separate keys with the same Desc text.
		/// </summary>
		public const string cnsAutoCalculateDeclaredShipmentValuePPL = "pa_AutoCalculateDeclaredShipmentValuePPL";

		public const string cnsAutoCalculateDeclaredShipmentValuePPLDesc = "Automatycznie wyliczanie deklarowanej wartości przesyłki";

		/// <summary>
		/// This is the first of eleven label-printer quartets, one each for PPL, UPS, DHL, GLS,
		/// FedEx, InPost, DPD, PEKAES, Ruch, CZL and AllegroOne. The constant is named
		/// "LabelPrinterParameter", but the stored key begins "pa_ChooseLabelPrinter". The next
		/// three keys complete the quartet with a printer name, a workstation-enable flag and a
		/// workstation printer.
		/// </summary>
		public const string cnsLabelPrinterParameterPPL = "pa_ChooseLabelPrinterPPL";

		public const string cnsLabelPrinterPPL = "pa_LabelPrinterPPL";

		/// <summary>
		/// This workstation-enable key and the workstation printer key below are stored separately
		/// from the shared printer key above. Reading the right one depends on the enable value.
		/// </summary>
		public const string cnsLabelPrinterWorkstationEnablePPL = "pa_LabelPrinterWorkstationEnablePPL";

		public const string cnsLabelPrinterWorkstationPPL = "pa_LabelPrinterWorkstationPPL";

		/// <summary>
		/// The stored key spells "Allgero", unlike the constant's name, so lookups must use this
		/// constant or that exact text.
		/// </summary>
		public const string cnsPPLUseEmailAllegroSmart = "pa_PPLUseEmailAllgeroSmart";

		public const string cnsPPLUseEmailAllegroSmartDesc = "Określa czy używać email Allegro Smart";

		/// <summary>
		/// This is the first of the "InsertOriginalNumberToDocNumber" keys, one per courier. Every
		/// matching Desc here holds the same text, so the descriptions do not name the courier.
		/// </summary>
		public const string cnsInsertOriginalNumberToDocNumberPPL = "pa_InsertOriginalNumberToDocNumberPPL";

		public const string cnsInsertOriginalNumberToDocNumberPPLDesc = "Ustawia numer oryginalny ZK jako numer dokumentu.";

		/// <summary>
		/// This is the first of five delivery-point own-field keys for PPL, one per document suffix
		/// FS, MM, WZ, ZK and PA. Each suffix has its own key and Desc, so code must pick the key
		/// that matches the document's type.
		/// </summary>
		public const string cnsPPLDeliveryPointOwnFieldNameFS = "pa_PPLDeliveryPointOwnFieldNameFS";

		public const string cnsPPLDeliveryPointOwnFieldNameFSDesc = "Nazwa pola własnego z punktem dostawy PPL dla FS.";

		public const string cnsPPLDeliveryPointOwnFieldNameMM = "pa_PPLDeliveryPointOwnFieldNameMM";

		public const string cnsPPLDeliveryPointOwnFieldNameMMDesc = "Nazwa pola własnego z punktem dostawy PPL dla MM.";

		public const string cnsPPLDeliveryPointOwnFieldNameWZ = "pa_PPLDeliveryPointOwnFieldNameWZ";

		public const string cnsPPLDeliveryPointOwnFieldNameWZDesc = "Nazwa pola własnego z punktem dostawy PPL dla WZ.";

		public const string cnsPPLDeliveryPointOwnFieldNameZK = "pa_PPLDeliveryPointOwnFieldNameZK";

		public const string cnsPPLDeliveryPointOwnFieldNameZKDesc = "Nazwa pola własnego z punktem dostawy PPL dla ZK.";

		public const string cnsPPLDeliveryPointOwnFieldNamePA = "pa_PPLDeliveryPointOwnFieldNamePA";

		public const string cnsPPLDeliveryPointOwnFieldNamePADesc = "Nazwa pola własnego z punktem dostawy PPL dla PA.";

		/// <summary>
		/// From here to cnsPPL_CoDCheckContent the keys use "pa_PPL_" with an underscore. They are
		/// separate from the underscore-free "pa_PPL..." keys above.
		/// </summary>
		public const string cnsPPL_ParcelType = "pa_PPL_ParcelType";

		public const string cnsPPL_Name = "pa_PPL_Name";

		public const string cnsPPL_NameCont = "pa_PPL_NameCont";

		public const string cnsPPL_DefaultCoDMethod = "pa_PPL_DefaultCoDMethod";

		public const string cnsPPL_Desc = "pa_PPL_Desc";

		public const string cnsPPL_DeliverPersonally = "pa_PPL_DeliverPersonally";

		public const string cnsPPL_Overgauge = "pa_PPL_Overgauge";

		public const string cnsPPL_CompanyEnvelope = "pa_PPL_CompanyEnvelope";

		public const string cnsPPL_PosteRestante = "pa_PPL_PosteRestante";

		public const string cnsPPL_InvoiceTo = "pa_PPL_InvoiceTo";

		public const string cnsPPL_DueDate = "pa_PPL_DueDate";

		public const string cnsPPL_Distance = "pa_PPL_Distance";

		/// <summary>
		/// Several settings here come as a switch key followed by a "Data" key. Examples are
		/// DeliveryOnDay with DeliveryOnDayData, and DeliveryToTime with DeliveryToTimeData; each
		/// member of a pair is stored separately.
		/// </summary>
		public const string cnsPPL_DeliveryOnDay = "pa_PPL_DeliveryOnDay";

		public const string cnsPPL_DeliveryOnDayData = "pa_PPL_DeliveryOnDayData";

		public const string cnsPPL_DeliveryToTime = "pa_PPL_DeliveryToTime";

		public const string cnsPPL_DeliveryToTimeData = "pa_PPL_DeliveryToTimeData";

		public const string cnsPPL_Delivery20To7 = "pa_PPL_Delivery20To7";

		public const string cnsPPL_DeliveryOnSaturday = "pa_PPL_DeliveryOnSaturday";

		public const string cnsPPL_DeliveryOnSunday = "pa_PPL_DeliveryOnSunday";

		public const string cnsPPL_Receipt20To7 = "pa_PPL_Receipt20To7";

		public const string cnsPPL_ReceiptOnSaturday = "pa_PPL_ReceiptOnSaturday";

		public const string cnsPPL_ReceiptOnSunday = "pa_PPL_ReceiptOnSunday";

		public const string cnsPPL_FragilePackage = "pa_PPL_FragilePackage";

		public const string cnsPPL_ReceiptConfirmation = "pa_PPL_ReceiptConfirmation";

		/// <summary>
		/// Count and Method keys follow the ReceiptConfirmation key, so one service spreads over
		/// three stored values.
		/// </summary>
		public const string cnsPPL_ReceiptConfirmationCount = "pa_PPL_ReceiptConfirmationCount";

		public const string cnsPPL_ReceiptConfirmationMethod = "pa_PPL_ReceiptConfirmationMethod";

		public const string cnsPPL_ReturnDocument = "pa_PPL_ReturnDocument";

		public const string cnsPPL_ReturnDocumentMethod = "pa_PPL_ReturnDocumentMethod";

		public const string cnsPPL_ReturnDocumentDate = "pa_PPL_ReturnDocumentDate";

		/// <summary>
		/// CoD here has four companions: Method, Value, BankAccount and Title. The Business block
		/// below repeats CoDValue, CoDBankAccount and CoDTitle under "pa_PPL_Business_", so the two
		/// sets never share stored values.
		/// </summary>
		public const string cnsPPL_CoD = "pa_PPL_CoD";

		public const string cnsPPL_CoDMethod = "pa_PPL_CoDMethod";

		public const string cnsPPL_CoDValue = "pa_PPL_CoDValue";

		public const string cnsPPL_CoDBankAccount = "pa_PPL_CoDBankAccount";

		public const string cnsPPL_CoDTitle = "pa_PPL_CoDTitle";

		public const string cnsPPL_ValueService = "pa_PPL_ValueService";

		public const string cnsPPL_Value = "pa_PPL_Value";

		public const string cnsPPL_DeliveryConfirmation = "pa_PPL_DeliveryConfirmation";

		public const string cnsPPL_DeliveryConfirmationMethod = "pa_PPL_DeliveryConfirmationMethod";

		public const string cnsPPL_DeliveryConfirmationData = "pa_PPL_DeliveryConfirmationData";

		/// <summary>
		/// This starts the "pa_PPL_Business_" keys. They are distinct from the plain "pa_PPL_" keys
		/// even where the rest of the name matches, as with FragilePackage.
		/// </summary>
		public const string cnsPPL_Business_Desc = "pa_PPL_Business_Desc";

		public const string cnsPPL_Business_Kind = "pa_PPL_Business_Kind";

		public const string cnsPPL_Business_CoDValue = "pa_PPL_Business_CoDValue";

		public const string cnsPPL_Business_CoDBankAccount = "pa_PPL_Business_CoDBankAccount";

		public const string cnsPPL_Business_CoDTitle = "pa_PPL_Business_CoDTitle";

		public const string cnsPPL_Business_FragilePackage = "pa_PPL_Business_FragilePackage";

		/// <summary>
		/// This is the ReceivingPoint trio: a switch key plus separate Id and Name keys.
		/// </summary>
		public const string cnsPPL_Business_ReceivingPoint = "pa_PPL_Business_ReceivingPoint";

		public const string cnsPPL_Business_ReceivingPointId = "pa_PPL_Business_ReceivingPointId";

		public const string cnsPPL_Business_ReceivingPointName = "pa_PPL_Business_ReceivingPointName";

		public const string cnsPPL_Business_CoDCheckContent = "pa_PPL_Business_CoDCheckContent";

		/// <summary>
		/// The constant is named cnsUPS_LabelPath, but the stored key is "pa_UPSLabelDirectory",
		/// without an underscore after UPS.
		/// </summary>
		public const string cnsUPS_LabelPath = "pa_UPSLabelDirectory";

		/// <summary>
		/// Unlike the label key above, this UPS key keeps the underscore, "pa_UPS_". The UPS keys
		/// therefore do not follow a single prefix.
		/// </summary>
		public const string cnsUPS_CodPath = "pa_UPS_CodPath";

		public const string cnsUPS_LabelType = "pa_UPSLabelType";

		public const string cnsRewriteDescriptionFromDocumentUPS = "pa_RewriteDescriptionFromDocumentUPS";

		public const string cnsRewriteDescriptionFromDocumentUPSDesc = "Przepisanie numeru dokumentu do pola Opis przesyłki UPS";

		/// <summary>
		/// The "Type" key's partner here is named cnsInsertZKNumberToDocNumberUPSTypeDesc. Its text
		/// matches the DHL, FedEx and InPost counterparts word for word.
		/// </summary>
		public const string cnsInsertZKNumberToDocNumberUPSType = "pa_InsertZKNumberToDocNumberUPSType";

		public const string cnsInsertZKNumberToDocNumberUPSTypeDesc = "Typ dopisania ZK do numeru dokumentu";

		/// <summary>
		/// Here the stored key says "Packages", where the PPL, DPD and Pekaes counterparts say
		/// "Shipment". The Desc text is the same across all of them.
		/// </summary>
		public const string cnsAutoCalculateDeclaredPackagesValueUPS = "pa_AutoCalculateDeclaredPackagesValueUPS";

		public const string cnsAutoCalculateDeclaredPackagesValueUPSDesc = "Automatycznie wyliczanie deklarowanej wartości przesyłki";

		public const string cnsLabelPrinterParameterUPS = "pa_ChooseLabelPrinterUPS";

		public const string cnsLabelPrinterUPS = "pa_LabelPrinterUPS";

		public const string cnsLabelPrinterWorkstationEnableUPS = "pa_LabelPrinterWorkstationEnableUPS";

		public const string cnsLabelPrinterWorkstationUPS = "pa_LabelPrinterWorkstationUPS";

		public const string cnsInsertOriginalNumberToDocNumberUPS = "pa_InsertOriginalNumberToDocNumberUPS";

		public const string cnsInsertOriginalNumberToDocNumberUPSDesc = "Ustawia numer oryginalny ZK jako numer dokumentu.";

		/// <summary>
		/// The stored value repeats "cns" after the prefix, giving "pa_cnsFill...". The value must
		/// be used verbatim; other keys such as cnsPostCodeDHLDEFS and
		/// cnsIncludeServicesInShipmentValueFedEx follow the same "pa_cns" form.
		/// </summary>
		public const string cnsFillAttentionNameByRestOfCustomerName = "pa_cnsFillAttentionNameByRestOfCustomerName";

		public const string cnsFillAttentionNameByRestOfCustomerNameDesc = "W przypadku braku danych pracownika wypełniaj pole AttentionName resztą nazwy kontrahenta";

		/// <summary>
		/// This is the UPS parcel-type key. DHL, PPL, GLS, FedEx and PEKAES have their own
		/// "_ParcelType" keys, so each courier stores a separate value.
		/// </summary>
		public const string cnsUPS_ParcelType = "pa_UPS_ParcelType";

		public const string cnsUPSDefaultPackageType = "pa_UPSDefaultPackageType";

		/// <summary>
		/// This starts a printer group for documents rather than labels: a current printer, a
		/// default printer, a choice flag, and a workstation enable flag with a workstation
		/// printer. It mirrors the per-courier label quartets but is global, with one value for the
		/// whole program.
		/// </summary>
		public const string cnsCurrentLabelPrinter = "pa_CurrentLabelPrinter";

		public const string cnsCurrentLabelPrinterDesc = "Nazwa aktualnie używanej drukarki dla etykiet";

		/// <summary>
		/// The current-printer key is stored apart from the default-printer key below, so the two
		/// can differ at the same time.
		/// </summary>
		public const string cnsCurrentDocumentPrinter = "pa_CurrentDocumentPrinter";

		public const string cnsCurrentDocumentPrinterDesc = "Nazwa aktualnie używanej drukarki dla dokumentów";

		public const string cnsDefaultDocumentPrinter = "pa_DefaultDocumentPrinter";

		public const string cnsDefaultDocumentPrinterDesc = "Nazwa domyślnej drukarki do drukowania dokumentów";

		/// <summary>
		/// The choice key sits beside the default printer key. Which printer name applies depends
		/// on the code that reads both.
		/// </summary>
		public const string cnsChooseDefaultDocumentPrinter = "pa_ChooseDefaultDocumentPrinter";

		public const string cnsChooseDefaultDocumentPrinterDesc = "Wybór drukarki systemowej lub podanej przez użytkownika dla dokumentów";

		public const string cnsDocumentDefaultPrinterWorkstationEnable = "pa_DocumentDefaultPrinterWorkstationEnable";

		public const string cnsDocumentDefaultPrinterWorkstationEnableDesc = "Umożliwienie wyboru drukarki używanej na danym stanowisku dla dokumentów";

		public const string cnsDocumentDefaultPrinterWorkstation = "pa_DocumentDefaultPrinterWorkstation";

		public const string cnsDocumentDefaultPrinterWorkstationDesc = "Nazwa domyślnej drukarki do drukowania dokumentów na danym stanowisku";

		/// <summary>
		/// This is a single global key with a Desc partner, not split by courier.
		/// </summary>
		public const string cnsPrintPdfAsImage = "pa_PrintPdfAsImage";

		public const string cnsPrintPdfAsImageDesc = "Określa czy przed wydrukiem konwertować pliki PDF na obrazy";

		/// <summary>
		/// This starts four keys under a "pa_ink" prefix. The fourth, cnsinK_TrackURLOwnField, is
		/// stored as "pa_inkTrackURL", without the "OwnField" that its constant's name carries.
		/// </summary>
		public const string cnsinK_IntegrateinKontrahent = "pa_inkIntegrateinKontrahent";

		public const string cnsinK_TemplateOwnField = "pa_inkTemplateOwnField";

		public const string cnsinK_CompletedStatusFlag = "pa_inkCompletedStatusFlag";

		public const string cnsinK_TrackURLOwnField = "pa_inkTrackURL";

		/// <summary>
		/// This starts six address-setting keys, four of them per document kind.
		/// AdditionalAddresses and AddressPriority are single values shared by all kinds.
		/// </summary>
		public const string cnsAddressSettings_SalesOrderOwnField = "pa_SalesOrderAddressOwnField";

		public const string cnsAddressSettings_SalesInvoiceOwnField = "pa_SalesInvoiceAddressOwnField";

		public const string cnsAddressSettings_WarehouseShipmentOwnField = "pa_WarehouseShipmentAddressOwnField";

		public const string cnsAddressSettings_ReceiptOwnField = "pa_ReceiptAddressOwnField";

		public const string cnsAddressSettings_AdditionalAddresses = "pa_AdditionalAddresses";

		public const string cnsAddressSettings_AddressPriority = "pa_AddressPriority";

		/// <summary>
		/// This is the DHL counterpart of the other couriers' "Rewrite...FromDocument" keys. Each
		/// courier's key is separate, so turning one on changes nothing for the others.
		/// </summary>
		public const string cnsRewriteContentFromDocumentDHL = "pa_RewriteContentFromDocumentDHL";

		public const string cnsRewriteContentFromDocumentDHLDesc = "Przepisanie numeru dokumentu do pola Zawartość przesyłki DHL";

		/// <summary>
		/// The stored key has no DHL marker, although the constant's name has one. Any other code
		/// that uses the text "pa_IncludeServicesInShipmentValue" reads and writes the same stored
		/// value.
		/// </summary>
		public const string cnsIncludeServicesInShipmentValueDHL = "pa_IncludeServicesInShipmentValue";

		public const string cnsIncludeServicesInShipmentValueDHLDesc = "Określa czy przy wyliczaniu wartości przesyłki doliczać wartości usług";

		/// <summary>
		/// This is a key with a long Desc partner. It is DHL-only; no other courier has a matching
		/// key here.
		/// </summary>
		public const string cnsDHLSkipRestrictionCheck = "pa_DHLSkipRestrictionCheck";

		public const string cnsDHLSkipRestrictionCheckDesc = "Parametr umożliwiający klientom DHL posiadającym stałe zlecenie na wyłączenie blokad nakładanych przez przewoźnika DHL dot. godzin nadawania przesyłek w danym dniu";

		public const string cnsDHLNotifyReceiverOfShipmentAcceptance = "pa_DHLNotifyReceiverOfShipmentAcceptance";

		public const string cnsDHLNotifyReceiverOfShipmentAcceptanceDesc = "Włączenie parametru powoduje dla każdej przesyłki włączenie preawizacji tzn. usługi przewoźnika umożliwiającej poinformowanie odbiorcy o przyjęciu paczki do przesłania.";

		/// <summary>
		/// The key constant is named cnsSetInsuranceValueDHL, while its partner is named
		/// cnsSetValueToInsuranceDHLDesc. They are paired by position only, and the same holds for
		/// the FedEx and InPost pairs.
		/// </summary>
		public const string cnsSetInsuranceValueDHL = "pa_SetInsuranceValueDHL";

		public const string cnsSetValueToInsuranceDHLDesc = "Przepisanie wartości do ubezpieczenia";

		public const string cnsInsertZKNumberToDocNumberDHLType = "pa_InsertZKNumberToDocNumberDHLType";

		public const string cnsInsertZKNumberToDocNumberDHLTypeDesc = "Typ dopisania ZK do numeru dokumentu";

		/// <summary>
		/// This is a threshold pair: a switch key and, next, a key for the amount. The amount key's
		/// stored text begins "pa_ValuOf" with its own spelling, so lookups must use the constant
		/// and not retype the name.
		/// </summary>
		public const string cnsSetInsuranceWhenHigherThanValueDHL = "pa_SetInsuranceWhenHigherThanValueDHL";

		public const string cnsSetInsuranceWhenHigherThanValueDHLDesc = "Przepisanie wartości powyżej określonej.";

		public const string cnsValueOfInsuranceWhichShouldBeRewiritedDHL = "pa_ValuOfInsuranceWhenHigherThanValueDHL";

		public const string cnsValueOfInsuranceWhichShouldBeRewiritedDHLDesc = "Wartość powyżej której przepisane zostanie ubezpiecznie.";

		/// <summary>
		/// This is the DHL label-printer quartet, built like the PPL one:
		/// "pa_ChooseLabelPrinterDHL", then the printer, workstation enable and workstation printer
		/// keys.
		/// </summary>
		public const string cnsLabelPrinterParameterDHL = "pa_ChooseLabelPrinterDHL";

		public const string cnsLabelPrinterDHL = "pa_LabelPrinterDHL";

		public const string cnsLabelPrinterWorkstationEnableDHL = "pa_LabelPrinterWorkstationEnableDHL";

		public const string cnsLabelPrinterWorkstationDHL = "pa_LabelPrinterWorkstationDHL";

		public const string cnsInsertOriginalNumberToDocNumberDHL = "pa_InsertOriginalNumberToDocNumberDHL";

		public const string cnsInsertOriginalNumberToDocNumberDHLDesc = "Ustawia numer oryginalny ZK jako numer dokumentu.";

		/// <summary>
		/// This starts five DHL "PostNummer" own-field keys, one each for FS, ZK, WZ, PA and MM.
		/// The key names end in "&lt;suffix&gt;Name", while their Desc constants put "Name" before
		/// the suffix, so the pairing is only by position.
		/// </summary>
		public const string cnsDHLPostNummerOwnFieldFSName = "pa_DHLPostNummerOwnFieldFSName";

		public const string cnsDHLPostNummerOwnFieldNameFSDesc = "Nazwa pola własnego przy wysyłce do Niemiec dla FS.";

		public const string cnsDHLPostNummerOwnFieldZKName = "pa_DHLPostNummerOwnFieldZKName";

		public const string cnsDHLPostNummerOwnFieldNameZKDesc = "Nazwa pola własnego przy wysyłce do Niemiec dla ZK.";

		public const string cnsDHLPostNummerOwnFieldWZName = "pa_DHLPostNummerOwnFieldWZName";

		public const string cnsDHLPostNummerOwnFieldNameWZDesc = "Nazwa pola własnego przy wysyłce do Niemiec dla WZ.";

		public const string cnsDHLPostNummerOwnFieldPAName = "pa_DHLPostNummerOwnFieldPAName";

		public const string cnsDHLPostNummerOwnFieldNamePADesc = "Nazwa pola własnego przy wysyłce do Niemiec dla PA.";

		public const string cnsDHLPostNummerOwnFieldMMName = "pa_DHLPostNummerOwnFieldMMName";

		public const string cnsDHLPostNummerOwnFieldNameMMDesc = "Nazwa pola własnego przy wysyłce do Niemiec dla MM.";

		/// <summary>
		/// These are the five DHL delivery-point own-field keys. They use the same suffix order and
		/// the same naming split as the PostNummer block above.
		/// </summary>
		public const string cnsDHLDeliveryPointOwnFieldFSName = "pa_DHLDeliveryPointOwnFieldFSName";

		public const string cnsDHLDeliveryPointOwnFieldNameFSDesc = "Nazwa pola własnego z punktem dostawy DHL dla FS.";

		public const string cnsDHLDeliveryPointOwnFieldZKName = "pa_DHLDeliveryPointOwnFieldZKName";

		public const string cnsDHLDeliveryPointOwnFieldNameZKDesc = "Nazwa pola własnego z punktem dostawy DHL dla ZK.";

		public const string cnsDHLDeliveryPointOwnFieldWZName = "pa_DHLDeliveryPointOwnFieldWZName";

		public const string cnsDHLDeliveryPointOwnFieldNameWZDesc = "Nazwa pola własnego z punktem dostawy DHL dla WZ.";

		public const string cnsDHLDeliveryPointOwnFieldPAName = "pa_DHLDeliveryPointOwnFieldPAName";

		public const string cnsDHLDeliveryPointOwnFieldNamePADesc = "Nazwa pola własnego z punktem dostawy DHL dla PA.";

		public const string cnsDHLDeliveryPointOwnFieldMMName = "pa_DHLDeliveryPointOwnFieldMMName";

		public const string cnsDHLDeliveryPointOwnFieldNameMMDesc = "Nazwa pola własnego z punktem dostawy DHL dla MM.";

		/// <summary>
		/// These are the five post-code keys. Their stored values begin "pa_cns", so their text
		/// differs from the constant's name by the inserted "cns".
		/// </summary>
		public const string cnsPostCodeDHLDEFS = "pa_cnsPostCodeDHLDEFS";

		public const string cnsPostCodeDHLDEFSDesc = "Nazwa pola własnego z kodem odbioru DHL dla FS.";

		public const string cnsPostCodeDHLDEZK = "pa_cnsPostCodeDHLDEZK";

		public const string cnsPostCodeDHLDEZKDesc = "Nazwa pola własnego z kodem odbioru DHL dla ZK.";

		public const string cnsPostCodeDHLDEWZ = "pa_cnsPostCodeDHLDEWZ";

		public const string cnsPostCodeDHLDEWZDesc = "Nazwa pola własnego z kodem odbioru DHL dla WZ.";

		public const string cnsPostCodeDHLDEPA = "pa_cnsPostCodeDHLDEPA";

		public const string cnsPostCodeDHLDEPADesc = "Nazwa pola własnego z kodem odbioru DHL dla PA.";

		public const string cnsPostCodeDHLDEMM = "pa_cnsPostCodeDHLDEMM";

		public const string cnsPostCodeDHLDEMMDesc = "Nazwa pola własnego z kodem odbioru DHL dla MM.";

		/// <summary>
		/// The DHL label type and directory keys are stored as "pa_DHLLabelType" and
		/// "pa_DHLLabelDirectory". The constants' names add "Api", which the stored text lacks.
		/// </summary>
		public const string cnsDHL_ApiLabelType = "pa_DHLLabelType";

		public const string cnsDHL_ApiLabelDirectory = "pa_DHLLabelDirectory";

		/// <summary>
		/// This starts one "All" key followed by five per-type keys, FS, PA, WZ, ZK and MM. Each is
		/// its own stored value; nothing here combines the All key with the per-type keys.
		/// </summary>
		public const string cnsAllTypeOfDocument = "pa_AllTypeOfDocument";

		public const string cnsTypeOfDocumentFS = "pa_TypeOfDocumentFS";

		public const string cnsTypeOfDocumentPA = "pa_TypeOfDocumentPA";

		public const string cnsTypeOfDocumentWZ = "pa_TypeOfDocumentWZ";

		public const string cnsTypeOfDocumentZK = "pa_TypeOfDocumentZK";

		public const string cnsTypeOfDocumentMM = "pa_TypeOfDocumentMM";

		/// <summary>
		/// This is a single global key with no courier marker.
		/// </summary>
		public const string cnsAskAboutCourier = "pa_AskAboutCourier";

		/// <summary>
		/// This starts the GLS keys. The label and proof-of-despatch settings each have separate
		/// type and directory keys.
		/// </summary>
		public const string cnsGLSLabelDirectory = "pa_GLSLabelDirectory";

		public const string cnsGLSLabelType = "pa_GLSLabelType";

		public const string cnsGLSProofOfDespatchType = "pa_GLSProofOfDespatchType";

		public const string cnsGLSProofOfDespatchDirectory = "pa_GLSProofOfDespatchDirectory";

		public const string cnsGLSRewriteSenderData = "pa_GLSRewriteSenderData";

		public const string cnsGLS_ParcelType = "pa_GLS_ParcelType";

		/// <summary>
		/// This is one of two GLS "Rewrite" keys, each with its own Desc. The other targets
		/// shipment notes, so the two are stored independently.
		/// </summary>
		public const string cnsRewriteParcelContentFromDocumentGLS = "pa_RewriteParcelContentFromDocumentGLS";

		public const string cnsRewriteParcelContentFromDocumentGLSDesc = "Przepisanie numeru dokumentu do pola Zawartość paczki GLS";

		public const string cnsRewriteShipmentNoteFromDocumentGLS = "pa_RewriteShipmentNoteFromDocumentGLS";

		public const string cnsRewriteShipmentNoteFromDocumentGLSDesc = "Dopisz do uwag numer dokumentu.";

		/// <summary>
		/// The GLS group has two ZK-insertion keys: this one for the document number and the next
		/// for the note. They are separate values with separate Desc texts.
		/// </summary>
		public const string cnsInsertZKNumberToDocNumberGLSType = "pa_InsertZKNumberToDocNumberGLSType";

		public const string cnsInsertZKNumberToDocNumberGLSTypeDesc = "Typ dopisania ZK do numeru dokumentu";

		public const string cnsInsertZKNumberToNoteDocNumberGLS = "pa_InsertZKNumberToNoteDocNumberGLS";

		public const string cnsInsertZKNumberToNoteDocNumberGLSDesc = "Typ dopisania ZK do uwag z numerem dokumentu";

		/// <summary>
		/// Here both the constant's name and the stored key spell "Allgero". The PPL key spells it
		/// differently in its name, and the DPD key uses "Allegro" in both.
		/// </summary>
		public const string cnsGLSUseEmailAllgeroSmart = "pa_GLSUseEmailAllgeroSmart";

		public const string cnsGLSUseEmailAllgeroSmartDesc = "Określa czy używać email Allegro Smart";

		public const string cnsSetPostingDateToNextWorkDayGLS = "pa_SetPostingDateToNextWorkDayGLS";

		public const string cnsSetPostingDateToNextWorkDayGLSDesc = "Określa czy ustawiać datę nadania na następny dzień roboczy jeśli paczka nadana jest w weekend";

		public const string cnsLabelPrinterParameterGLS = "pa_ChooseLabelPrinterGLS";

		public const string cnsLabelPrinterGLS = "pa_LabelPrinterGLS";

		public const string cnsLabelPrinterWorkstationEnableGLS = "pa_LabelPrinterWorkstationEnableGLS";

		public const string cnsLabelPrinterWorkstationGLS = "pa_LabelPrinterWorkstationGLS";

		/// <summary>
		/// This starts five GLS parcel-shop own-field keys with the suffixes SI, SO, WS, SR and MM.
		/// That is a different suffix set from the FS, ZK, WZ, PA and MM used by the DHL and PPL
		/// keys.
		/// </summary>
		public const string cnsGLSParcelShopOwnFieldNameSI = "pa_GLSParcelShopOwnFieldNameSI";

		public const string cnsGLSParcelShopOwnFieldNameSO = "pa_GLSParcelShopOwnFieldNameSO";

		public const string cnsGLSParcelShopOwnFieldNameWS = "pa_GLSParcelShopOwnFieldNameWS";

		public const string cnsGLSParcelShopOwnFieldNameSR = "pa_GLSParcelShopOwnFieldNameSR";

		public const string cnsGLSParcelShopOwnFieldNameMM = "pa_GLSParcelShopOwnFieldNameMM";

		public const string cnsInsertOriginalNumberToDocNumberGLS = "pa_InsertOriginalNumberToDocNumberGLS";

		public const string cnsInsertOriginalNumberToDocNumberGLSDesc = "Ustawia numer oryginalny ZK jako numer dokumentu.";

		/// <summary>
		/// This starts the FedEx keys. Several of them up to cnsFedExEmailProofOfDelivery have
		/// "Sender" in the stored text even where the constant's name leaves it out.
		/// </summary>
		public const string cnsFedExLabelDirectory = "pa_FedExLabelDirectory";

		public const string cnsFedExLabelType = "pa_FedExLabelType";

		public const string cnsFedEx_ParcelType = "pa_FedEx_ParcelType";

		public const string cnsFedExCourierNumber = "pa_FedExCourierNumber";

		public const string cnsFedExCod = "pa_FedExCod";

		public const string cnsFedExInsurance = "pa_FedExInsurance";

		/// <summary>
		/// The name says CashPayment, but the stored key is "pa_FedExSenderCashPayment".
		/// </summary>
		public const string cnsFedExCashPayment = "pa_FedExSenderCashPayment";

		public const string cnsFedExOtherPayer = "pa_FedExOtherPayer";

		public const string cnsFedExReturnDocuments = "pa_FedExSenderReturnDocuments";

		public const string cnsFedExReturnCopyOfConsignmentNote = "pa_FedExSenderReturnCopyOfConsignmentNote";

		/// <summary>
		/// This constant and cnsFedExDeliveryToPrivatePerson below both hold
		/// "pa_FedExDeliveryToPrivatePerson". Whichever one code uses, it reads and writes the same
		/// stored value.
		/// </summary>
		public const string cnsFedExSenderDeliveryToPrivatePerson = "pa_FedExDeliveryToPrivatePerson";

		public const string cnsFedExEmailProofOfDelivery = "pa_FedExSenderEmailProofOfDelivery";

		public const string cnsFedExEmailSendConfirmation = "pa_FedExEmailSendConfirmation";

		public const string cnsFedExDeliveryToHour = "pa_FedExDeliveryToHour";

		public const string cnsFedExDeliveryBetweenHours = "pa_FedExDeliveryBetweenHours";

		public const string cnsFedExDeliveryOnSaturday = "pa_FedExDeliveryOnSaturday";

		public const string cnsFedExPalletsReturn = "pa_FedExPalletsReturn";

		public const string cnsFedExDeliveryToRecipient = "pa_FedExDeliveryToRecipient";

		public const string cnsFedExSmsService = "pa_FedExSmsService";

		/// <summary>
		/// This has the same value as cnsFedExSenderDeliveryToPrivatePerson above, so the two names
		/// point to a single stored parameter.
		/// </summary>
		public const string cnsFedExDeliveryToPrivatePerson = "pa_FedExDeliveryToPrivatePerson";

		public const string cnsFedExDeliveryToCommercialNetwork = "pa_FedExDeliveryToCommercialNetwork";

		public const string cnsFedExIssueDocumentDirectory = "pa_FedExIssueDocumentDirectory";

		public const string cnsFedExPackageType = "pa_FedExPackageType";

		/// <summary>
		/// This starts five FedEx service keys, each followed by a Polish Desc. CarryOut and
		/// CarryIn are separate keys, as are PickUpLoad and PickUpUnload.
		/// </summary>
		public const string cnsFedExCarryOut = "pa_FedExCarryOut";

		public const string cnsFedExCarryOutDesc = "Doręczenie przesyłki poprzez zniesienie jej we wskazane przez odbiorcę lub nadawcę miejsce.";

		public const string cnsFedExPickUpLoad = "pa_FedExPickUpLoad";

		public const string cnsFedExPickUpLoadDesc = "Doręczenie przesyłki paletowej wraz z załadunkiem, samochodem dostawczym FedEx wyposażonym w windę hydrauliczną.";

		public const string cnsFedExPickUpUnload = "pa_FedExPickUpUnload";

		public const string cnsFedExPickUpUnloadDesc = "Doręczenie przesyłki paletowej wraz z rozładunkiem, samochodem dostawczym FedEx wyposażonym w windę hydrauliczną.";

		public const string cnsFedExCourierCall = "pa_FedExCourierCall";

		public const string cnsFedExCourierCallDesc = "Telefon od kuriera";

		public const string cnsFedExCarryIn = "pa_FedExCarryIn";

		public const string cnsFedExCarryInDesc = "Doręczenie przesyłki poprzez  wniesienie jej we wskazane przez odbiorcę lub nadawcę miejsce.";

		public const string cnsRewriteRemarksFromDocumentFedEx = "pa_RewriteRemarksFromDocumentFedEx";

		public const string cnsRewriteRemarksFromDocumentFedExDesc = "Przepisanie numeru dokumentu do pola Uwagi przesyłki FedEx";

		/// <summary>
		/// The constant is named cnsSetInsuranceValueFedEx, but the stored key is
		/// "pa_SetValueToInsuranceFedEx". Its Desc partner below is named the other way round.
		/// </summary>
		public const string cnsSetInsuranceValueFedEx = "pa_SetValueToInsuranceFedEx";

		public const string cnsSetValueToInsuranceFedExDesc = "Przepisanie wartości do ubezpieczenia";

		/// <summary>
		/// The partner Desc here is named cnsInsertZKNumberToDocNumberFedExDescType, with "Desc"
		/// before "Type". Code that finds Desc constants by appending "Desc" to a key's name will
		/// not find it.
		/// </summary>
		public const string cnsInsertZKNumberToDocNumberFedExType = "pa_InsertZKNumberToDocNumberFedExType";

		public const string cnsInsertZKNumberToDocNumberFedExDescType = "Typ dopisania ZK do numeru dokumentu";

		/// <summary>
		/// This is the FedEx threshold pair. The amount key below is stored as
		/// "pa_ValueOfInsuranceWhichShouldBeRewriteFedEx", distinct from the DHL and InPost amount
		/// keys.
		/// </summary>
		public const string cnsSetInsuranceWhenHigherThanValueFedEx = "pa_SetInsuranceWhenHigherThanValueFedEx";

		public const string cnsSetInsuranceWhenHigherThanValueFedExDesc = "Przepisanie wartości powyżej określonej.";

		public const string cnsValueOfInsuranceWhichShouldBeRewriteFedEx = "pa_ValueOfInsuranceWhichShouldBeRewriteFedEx";

		public const string cnsValueOfInsuranceWhichShouldBeRewriteFedExDesc = "Wartość powyżej której przepisane zostanie ubezpiecznie.";

		public const string cnsLabelPrinterParameterFedEx = "pa_ChooseLabelPrinterFedEx";

		public const string cnsLabelPrinterFedEx = "pa_LabelPrinterFedEx";

		public const string cnsLabelPrinterWorkstationEnableFedEx = "pa_LabelPrinterWorkstationEnableFedEx";

		public const string cnsLabelPrinterWorkstationFedEx = "pa_LabelPrinterWorkstationFedEx";

		public const string cnsInsertOriginalNumberToDocNumberFedEx = "pa_InsertOriginalNumberToDocNumberFedEx";

		public const string cnsInsertOriginalNumberToDocNumberFedExDesc = "Ustawia numer oryginalny ZK jako numer dokumentu.";

		/// <summary>
		/// The stored value begins "pa_cns", so it differs from the constant's name by the inserted
		/// "cns".
		/// </summary>
		public const string cnsIncludeServicesInShipmentValueFedEx = "pa_cnsIncludeServicesInShipmentValueFedEx";

		public const string cnsIncludeServicesInShipmentValueFedExDesc = "Określa czy doliczać do wartości dokumentu wartość usług";

		/// <summary>
		/// This is a key with a Desc partner. Its CZL and InPost counterparts are separate keys, so
		/// each courier keeps its own switch.
		/// </summary>
		public const string cnsSetInsuranceWhenCodFedEx = "pa_SetInsuranceWhenCodFedEx";

		public const string cnsSetInsuranceWhenCodFedExDesc = "Określa czy ustawiać wartość ubezpieczenia tylko w przypadku przesyłek pobraniowych";

		/// <summary>
		/// This starts the InPost keys, beginning with two credential keys. They hold the names
		/// under which the values are stored, not the values themselves.
		/// </summary>
		public const string cnsInPostUserEmail = "pa_InPostUserEmail";

		/// <summary>
		/// The stored key starts with an upper-case "Pa_", unlike the "pa_" used elsewhere. Any
		/// case-sensitive lookup must use it exactly as written.
		/// </summary>
		public const string cnsInPostPassword = "Pa_InPostPassword";

		public const string cnsInPostLabelDirectory = "pa_InPostLabelDirectory";

		public const string cnsInPostLabelType = "pa_InPostLabelType";

		public const string cnsInPostCod = "pa_InPostCod";

		public const string cnsInPostInsurance = "pa_InPostInsurance";

		public const string cnsInPostParcelType = "pa_InPostParcelType";

		public const string cnsInPostProofOfDespatchDirectory = "pa_InPostProofOfDespatchDirectory";

		public const string cnsInPostDeliveryConfirmationDirectory = "pa_InPostDeliveryConfirmationDirectory";

		/// <summary>
		/// This starts five default box-machine own-field keys with the suffixes SI, SO, WS, BoS
		/// and MM; "Fiels" in the names is part of the stored text. The five alternative keys below
		/// use the same suffixes in a different order, and each is its own constant.
		/// </summary>
		public const string cnsInPostDefaultBoxMachineOwnFielsSI = "pa_InPostDefaultBoxMachineOwnFielsSI";

		public const string cnsInPostDefaultBoxMachineOwnFielsSO = "pa_InPostDefaultBoxMachineOwnFielsSO";

		public const string cnsInPostDefaultBoxMachineOwnFielsWS = "pa_InPostDefaultBoxMachineOwnFielsWS";

		public const string cnsInPostDefaultBoxMachineOwnFielsBoS = "pa_InPostDefaultBoxMachineOwnFielsBoS";

		public const string cnsInPostDefaultBoxMachineOwnFielsMM = "pa_InPostDefaultBoxMachineOwnFielsMM";

		public const string cnsInPostAlternativeBoxMachineOwnFielsSI = "pa_InPostAlternativeBoxMachineOwnFielsSI";

		public const string cnsInPostAlternativeBoxMachineOwnFielsSO = "pa_InPostAlternativeBoxMachineOwnFielsSO";

		public const string cnsInPostAlternativeBoxMachineOwnFielsMM = "pa_InPostAlternativeBoxMachineOwnFielsMM";

		public const string cnsInPostAlternativeBoxMachineOwnFielsWS = "pa_InPostAlternativeBoxMachineOwnFielsWS";

		public const string cnsInPostAlternativeBoxMachineOwnFielsBoS = "pa_InPostAlternativeBoxMachineOwnFielsBoS";

		/// <summary>
		/// These four keys hold InPost box-machine search and weekend-delivery settings and have no
		/// Desc partners.
		/// </summary>
		public const string cnsInPostSearchBoxMachineNumber = "pa_InPostSearchBoxMachineNumber";

		public const string cnsInPostCancelWeekendDelivery = "pa_InPostCancelWeekendDelivery";

		public const string cnsInPostShowWarningDuringCancelingWeekendDelivery = "pa_InPostShowWarningDuringCancelingWeekendDelivery";

		public const string cnsInPostDimensionParcelType = "pa_InPostDimensionParcelType";

		public const string cnsInPostBoxMachineSearchOption = "pa_InPostBoxMachineSearchOption";

		/// <summary>
		/// The stored key has no InPost marker even though the constant's name has one. Its Desc
		/// says the value is given in seconds, so a reader that converts it to a wait must treat
		/// the number as seconds.
		/// </summary>
		public const string cnsInPostWaitTimeForStatusAfterNotification = "pa_WaitTimeForStatusAfterNotification";

		public const string cnsInPostWaitTimeForStatusAfterNotificationDesc = "Czas oczekiwania na status po awizacji podany w sekundach";

		/// <summary>
		/// The reference-number rewrite key for InPost has a Desc partner. The AllegroOne key
		/// further down is a separate key for the same kind of rewrite.
		/// </summary>
		public const string cnsRewriteReferenceNumberFromDocumentInPost = "pa_RewriteReferenceNumberFromDocumentInPost";

		public const string cnsRewriteReferenceNumberFromDocumentInPostDesc = "Przepisanie numeru dokumentu do pola Numeru Referencyjnego przesyłki InPost";

		public const string cnsSetInsuranceValueInPost = "pa_SetInsuranceValueInPost";

		public const string cnsSetValueToInsuranceInPostDesc = "Przepisanie wartości do ubezpieczenia";

		public const string cnsInsertZKNumberToDocNumberInPostType = "pa_InsertZKNumberToDocNumberInPostType";

		public const string cnsInsertZKNumberToDocNumberInPostTypeDesc = "Typ dopisania ZK do numeru dokumentu";

		public const string cnsInPostUseEmailAllgeroSmart = "pa_InPostUseEmailAllgeroSmart";

		public const string cnsInPostUseEmailAllgeroSmartDesc = "Określa czy używać email Allegro Smart";

		public const string cnsSetInsuranceWhenHigherThanValueInPost = "pa_SetInsuranceWhenHigherThanValueInPost";

		public const string cnsSetInsuranceWhenHigherThanValueInPostDesc = "Przepisanie wartości powyżej określonej.";

		/// <summary>
		/// The stored key is "pa_ValueOfInsuranceWhichShouldBeRewrite", without the InPost marker
		/// that the constant's name carries. This sets it apart from the FedEx amount key, whose
		/// stored text ends in "FedEx".
		/// </summary>
		public const string cnsValueOfInsuranceWhichShouldBeRewriteInPost = "pa_ValueOfInsuranceWhichShouldBeRewrite";

		public const string cnsValueOfInsuranceWhichShouldBeRewriteInPostDesc = "Wartość powyżej której przepisane zostanie ubezpiecznie.";

		/// <summary>
		/// These three request-logging keys carry no courier marker in their stored text. Each is
		/// one global value, whatever their Desc texts say.
		/// </summary>
		public const string cnsSaveApiRequestLogToDataBase = "pa_SaveApiRequestLogToDataBase";

		public const string cnsSaveApiRequestLogToDataBaseDesc = "Zapis odpytań do API kuriera InPost do bazydanych";

		public const string cnsSaveApiRequestLogToEventLog = "pa_SaveApiRequestLogToEventLog";

		public const string cnsSaveApiRequestLogToEventLogDesc = "Zapis odpytań do API kuriera InPost do dziennika zdarzeń";

		public const string cnsSaveApiRequestDetails = "pa_SaveApiRequestDetails";

		public const string cnsSaveApiRequestDetailsDesc = "Zapis szczegółów na temat parametrów wejściowych oraz rezultatu operacji";

		/// <summary>
		/// This is the InPost label-printer quartet, built like the other ten.
		/// </summary>
		public const string cnsLabelPrinterParameterInPost = "pa_ChooseLabelPrinterInPost";

		public const string cnsLabelPrinterInPost = "pa_LabelPrinterInPost";

		public const string cnsLabelPrinterWorkstationEnableInPost = "pa_LabelPrinterWorkstationEnableInPost";

		public const string cnsLabelPrinterWorkstationInPost = "pa_LabelPrinterWorkstationInPost";

		public const string cnsInsertOriginalNumberToDocNumberInPost = "pa_InsertOriginalNumberToDocNumberInPost";

		public const string cnsInsertOriginalNumberToDocNumberInPostDesc = "Ustawia numer oryginalny ZK jako numer dokumentu.";

		/// <summary>
		/// This starts the DPD keys, where every key is followed by a Desc partner. The label and
		/// protocol settings each have separate format and page-format keys.
		/// </summary>
		public const string cnsDPDLabelType = "pa_DPDLabelType";

		public const string cnsDPDLabelTypeDesc = "Określa typ etykiety";

		public const string cnsDPDLabelFormat = "pa_DPDLabelFormat";

		public const string cnsDPDLabelFormatDesc = "Określa format etykiety";

		public const string cnsDPDLabelPageFormat = "pa_DPDLabelPageFormat";

		public const string cnsDPDLabelPageFormatDesc = "Określa typ strony etykiety";

		public const string cnsDPDProtocolFormat = "pa_DPDProtocolFormat";

		public const string cnsDPDProtocolFormatDesc = "Określa format protokołu";

		public const string cnsDPDProtocolPageFormat = "pa_DPDProtocolPageFormat";

		public const string cnsDPDProtocolPageFormatDesc = "Określa format strony protokołu";

		public const string cnsDPDLabelCatalogPath = "pa_DPDLabelCatalogPath";

		public const string cnsDPDLabelCatalogPathDesc = "Określa ścieżkę do katalogu etykiet";

		/// <summary>
		/// The stored key is "pa_DocumentCatalogPath", with no DPD marker. Any other use of that
		/// text shares this stored value.
		/// </summary>
		public const string cnsDPDDocumentCatalogPath = "pa_DocumentCatalogPath";

		public const string cnsDPDDocumentCatalogPathDesc = "Określa scieżkę do katalogu dokumentów";

		public const string cnsDPDDefaultParcelType = "pa_DPDDefaultParcelType";

		public const string cnsDPDDefaultParcelTypeDesc = "Określa domyślny typ paczki";

		public const string cnsDPDDefaultPackageType = "pa_DPDDefaultPackageType";

		public const string cnsDPDDefaultPackageTypeDesc = "Określa domyślny typ opakowania";

		public const string cnsRewriteParcelContentFromDocumentDPD = "pa_RewriteParcelContentFromDocumentDPD";

		public const string cnsRewriteParcelContentFromDocumentDPDDesc = "Przepisanie numeru dokumentu do pola Zawartość paczki DPD";

		public const string cnsInsertZKNumberToDocNumberDPDType = "pa_InsertZKNumberToDocNumberDPDType";

		public const string cnsInsertZKNumberToDocNumberDPDTypeDesc = "Dopisanie numeru powiazanego ZK do numeru dokumentu";

		/// <summary>
		/// The two pallet keys here are stored as "pa_AllowDomesticPalletParcel" and
		/// "pa_AllowInternationalPalletParcel", without the DPD marker in their constants' names.
		/// </summary>
		public const string cnsAllowDomesticPalletParcelDPD = "pa_AllowDomesticPalletParcel";

		public const string cnsAllowDomesticPalletParcelDPDDesc = "Zezwalanie na paczki paletowe krajowe";

		public const string cnsAllowInternationalPalletParcelDPD = "pa_AllowInternationalPalletParcel";

		public const string cnsAllowInternationalPalletParcelDPDDesc = "Zezwalanie na paczki paletowe międzynarodowe";

		public const string cnsAutoCalculateDeclaredShipmentValueDPD = "pa_AutoCalculateDeclaredShipmentValueDPD";

		public const string cnsAutoCalculateDeclaredShipmentValueDPDDesc = "Automatycznie wyliczanie deklarowanej wartości przesyłki";

		public const string cnsDPDUseEmailAllegroSmart = "pa_DPDUseEmailAllegroSmart";

		public const string cnsDPDUseEmailAllegroSmartDesc = "Określa czy używać email allegro Smart";

		/// <summary>
		/// This is the DPD label-printer quartet, built like the others.
		/// </summary>
		public const string cnsLabelPrinterParameterDPD = "pa_ChooseLabelPrinterDPD";

		public const string cnsLabelPrinterDPD = "pa_LabelPrinterDPD";

		public const string cnsLabelPrinterWorkstationEnableDPD = "pa_LabelPrinterWorkstationEnableDPD";

		public const string cnsLabelPrinterWorkstationDPD = "pa_LabelPrinterWorkstationDPD";

		public const string cnsInsertOriginalNumberToDocNumberDPD = "pa_InsertOriginalNumberToDocNumberDPD";

		public const string cnsInsertOriginalNumberToDocNumberDPDDesc = "Ustawia numer oryginalny ZK jako numer dokumentu.";

		/// <summary>
		/// This starts the PEKAES keys. Label and document paths are separate stored values, and so
		/// are the parcel type and package type.
		/// </summary>
		public const string cnsPEKAESLabelPath = "pa_PEKAESLabelPath";

		public const string cnsPEKAESLabelPathDesc = "Określa ścieżkę do katalogu etykiet";

		public const string cnsPEKAESDocumentPath = "pa_PEKAESDocumentPath";

		public const string cnsPEKAESDocumentPathDesc = "Określa ścieżkę do katalogu dokumentów";

		public const string cnsPEKAES_ParcelType = "pa_PEKAES_ParcelType";

		public const string cnsPEKAES_ParcelTypeDesc = "Określa typ paczki";

		public const string cnsPEKAESPackageType = "pa_PEKAESPackageType";

		public const string cnsPEKAESPackageTypeDesc = "Określa typ opakowania";

		/// <summary>
		/// The stored value begins "pa_cns" and keeps the spelling "Rewirte" from the constant's
		/// name, so it must be used verbatim.
		/// </summary>
		public const string cnsPEKAESRewirtePrimaryEmployeeRecipientData = "pa_cnsPEKAESRewirtePrimaryEmployeeRecipientData";

		public const string cnsPEKAESRewirtePrimaryEmployeeRecipientDataDesc = "Określa czy dane głównego pracownika odbiorcy będą przepisywane do danych przesyłki";

		public const string cnsAutoCalculateDeclaredShipmentValuePekaes = "pa_AutoCalculateDeclaredShipmentValuePekaes";

		public const string cnsAutoCalculateDeclaredShipmentValuePekaesDesc = "Automatycznie wyliczanie deklarowanej wartości przesyłki";

		public const string cnsLabelPrinterParameterPEKAES = "pa_ChooseLabelPrinterPEKAES";

		public const string cnsLabelPrinterPEKAES = "pa_LabelPrinterPEKAES";

		public const string cnsLabelPrinterWorkstationEnablePEKAES = "pa_LabelPrinterWorkstationEnablePEKAES";

		public const string cnsLabelPrinterWorkstationPEKAES = "pa_LabelPrinterWorkstationPEKAES";

		public const string cnsInsertOriginalNumberToDocNumberPekaes = "pa_InsertOriginalNumberToDocNumberPekaes";

		public const string cnsInsertOriginalNumberToDocNumberPekaesDesc = "Ustawia numer oryginalny ZK jako numer dokumentu.";

		/// <summary>
		/// This is another key stored under "pa_cns...". Its Pekaes marker is upper-case in the
		/// text, while the neighbouring keys write it as "Pekaes".
		/// </summary>
		public const string cnsIncludeServicesInShipmentValuePEKAES = "pa_cnsIncludeServicesInShipmentValuePEKAES";

		public const string cnsIncludeServicesInShipmentValuePEKAESDesc = "Określa czy doliczać wartości usług do wartości przesyłki";

		/// <summary>
		/// This starts the Ruch keys. After the label and protocol paths come four default and four
		/// alternative receiving-point own-field keys, using the suffixes SI, SO, WS and SR.
		/// </summary>
		public const string cnsRuchLabelPath = "pa_RuchLabelPath";

		public const string cnsRuchLabelPathDesc = "Określa ścieżkę do katalogu etykiet";

		public const string cnsRuchProtocolPath = "pa_RuchProtocolPath";

		public const string cnsRuchProtocolPathDesc = "Określa ścieżkę do katalogu protokołów";

		public const string cnsRuchOwnFieldDefaultReceivingPointSI = "pa_RuchOwnFieldDefaultReceivingPointSI";

		public const string cnsRuchOwnFieldDefaultReceivingPointSIDesc = "Określa pole własne domyślnego punktu odbioru na dokumencie FS";

		public const string cnsRuchOwnFieldDefaultReceivingPointSO = "pa_RuchOwnFieldDefaultReceivingPointSO";

		public const string cnsRuchOwnFieldDefaultReceivingPointSODesc = "Określa pole własne domyślnego punktu odbioru na dokumencie ZK";

		public const string cnsRuchOwnFieldDefaultReceivingPointWS = "pa_RuchOwnFieldDefaultReceivingPointWS";

		public const string cnsRuchOwnFieldDefaultReceivingPointWSDesc = "Określa pole własne domyślnego punktu odbioru na dokumencie WS";

		public const string cnsRuchOwnFieldDefaultReceivingPointSR = "pa_RuchOwnFieldDefaultReceivingPointSR";

		public const string cnsRuchOwnFieldDefaultReceivingPointSRDesc = "Określa pole własne domyślnego punktu odbioru na dokumencie PA";

		public const string cnsRuchOwnFieldAlternativeReceivingPointSI = "pa_RuchOwnFieldAlternativeReceivingPointSI";

		public const string cnsRuchOwnFieldAlternativeReceivingPointSIDesc = "Określa pole własne alternatywnego punktu odbioru na dokumencie FS";

		public const string cnsRuchOwnFieldAlternativeReceivingPointSO = "pa_RuchOwnFieldAlternativeReceivingPointSO";

		public const string cnsRuchOwnFieldAlternativeReceivingPointSODesc = "Określa pole własne alternatywnego punktu odbioru na dokumencie ZK";

		public const string cnsRuchOwnFieldAlternativeReceivingPointWS = "pa_RuchOwnFieldAlternativeReceivingPointWS";

		public const string cnsRuchOwnFieldAlternativeReceivingPointWSDesc = "Określa pole własne alternatywnego punktu odbioru na dokumencie WS";

		public const string cnsRuchOwnFieldAlternativeReceivingPointSR = "pa_RuchOwnFieldAlternativeReceivingPointSR";

		public const string cnsRuchOwnFieldAlternativeReceivingPointSRDesc = "Określa pole własne alternatywnego punktu odbioru na dokumencie PA";

		/// <summary>
		/// This is the Ruch label-printer quartet, built like the others.
		/// </summary>
		public const string cnsLabelPrinterParameterRuch = "pa_ChooseLabelPrinterRuch";

		public const string cnsLabelPrinterRuch = "pa_LabelPrinterRuch";

		public const string cnsLabelPrinterWorkstationEnableRuch = "pa_LabelPrinterWorkstationEnableRuch";

		public const string cnsLabelPrinterWorkstationRuch = "pa_LabelPrinterWorkstationRuch";

		public const string cnsInsertOriginalNumberToDocNumberRuch = "pa_InsertOriginalNumberToDocNumberRuch";

		public const string cnsInsertOriginalNumberToDocNumberRuchDesc = "Ustawia numer oryginalny ZK jako numer dokumentu.";

		/// <summary>
		/// The constant's name ends in "ParcelType", but the stored key is
		/// "pa_CZLDefaultParcelSize".
		/// </summary>
		public const string cnsCZLDefaultParcelType = "pa_CZLDefaultParcelSize";

		public const string cnsCZLDefaultParcelTypeDesc = "Określa domyślny typ paczki dla Paxy";

		public const string cnsCZLLabelCatalogPath = "pa_CZLLabelCatalogPath";

		public const string cnsCZLLabelCatalogPathDesc = "Określa ścieżkę dla etykiet";

		/// <summary>
		/// The stored key keeps "Od" exactly as the constant's name does, so it must be used as
		/// written.
		/// </summary>
		public const string cnsCZLProofOdDispatchCatalogPath = "pa_CZLProofOdDispatchCatalogPath";

		public const string cnsCZLProofOdDispatchCatalogPathDesc = "Określa ścieżkę dla potwierdzeń nadania";

		/// <summary>
		/// This starts three CZL document-number keys: a title switch, a description switch, and a
		/// key for which numbers to write.
		/// </summary>
		public const string cnsCZLSetShipmentTitleAsDocumentNumber = "pa_CZLSetShipmentTitleAsDocumentNumber";

		public const string cnsCZLSetShipmentTitleAsDocumentNumberDesc = "Określa czy ustawiać numer dokumentu jaki tytuł";

		public const string cnsCZLShipmentDescriptionAsDocumentNumber = "pa_CZLShipmentDescriptionAsDocumentNumber";

		public const string cnsCZLShipmentDescriptionAsDocumentNumberDesc = "Określa czy ustawiać opis przesyłki jako numery dokumentów";

		public const string cnsCZLDocumentNumberType = "pa_CZLDocumentNumberType";

		public const string cnsCZLDocumentNumberTypeDesc = "Określa jakie numery dokumentów dopisywać jako opis przesyłki";

		public const string cnsCZLSendMultipleShipmentsAsOneBookDesc = "Określa czy wysyłać wiele paczek w jednym zbiorze";

		/// <summary>
		/// This is a CZL insurance trio: an automatic-fill switch, a "WhenMoreThan" switch, and a
		/// key for the amount. The amount key's stored text spells "Insurace" as its name does.
		/// </summary>
		public const string cnsCZLAutomaticFillInsurance = "pa_CZLAutomaticFillInsurance";

		public const string cnsCZLAutomaticFillInsuranceDesc = "Określa czy automatycznie uzupełniać ubezpiecznie";

		public const string cnsCZLAutomaticFillInsuranceWhenMoreThan = "pa_CZLAutomaticFillInsuranceWhenMoreThan";

		public const string cnsCZLAutomaticFillInsuranceWhenMoreThanDesc = "Określa czy uzupełniać ubezpieczenie powyżej podanej kwoty";

		public const string cnsCZLFillInsuraceMoreThanValue = "pa_CZLFillInsuraceMoreThanValue";

		public const string cnsCZLFillInsuraceMoreThanValueDesc = "Określa kwotę powyżej której uzupełniać się ma ubezpieczenie";

		/// <summary>
		/// These five CZL point own-field keys use the suffixes FS, WZ, ZK, PA and MM, each with
		/// its own Desc.
		/// </summary>
		public const string cnsCZLPointOwnFieldFS = "pa_CZLPointOwnFieldFS";

		public const string cnsCZLPointOwnFieldFSDesc = "Określa pole włąsne na FS z punktem odbioru";

		public const string cnsCZLPointOwnFieldWZ = "pa_CZLPointOwnFieldWZ";

		public const string cnsCZLPointOwnFieldWZDesc = "Określa pole włąsne na WZ z punktem odbioru";

		public const string cnsCZLPointOwnFieldZK = "pa_CZLPointOwnFieldZK";

		public const string cnsCZLPointOwnFieldZKDesc = "Określa pole włąsne na ZK z punktem odbioru";

		public const string cnsCZLPointOwnFieldPA = "pa_CZLPointOwnFieldPA";

		public const string cnsCZLPointOwnFieldPADesc = "Określa pole włąsne na PA z punktem odbioru";

		public const string cnsCZLPointOwnFieldMM = "pa_CZLPointOwnFieldMM";

		public const string cnsCZLPointOwnFieldMMDesc = "Określa pole włąsne na MM z punktem odbioru";

		public const string cnsIncludeServicesInShipmentValueCZL = "pa_IncludeServicesInShipmentValueCZL";

		public const string cnsIncludeServicesInShipmentValueCZLDesc = "Określa czy uwzględniać usługi w wartości przesyłki";

		public const string cnsSetInsuranceWhenCodCZL = "pa_SetInsuranceWhenCodCZL";

		public const string cnsSetInsuranceWhenCodCZLDesc = "Uzupełnianie ubezpieczenia tylko w przypadku przesyłek pobraniowych";

		/// <summary>
		/// This starts six point-list keys. Each holds the name under which a link is stored, not
		/// the link itself; the fourth one's stored text ends in "LinkCZL" although its constant's
		/// name does not.
		/// </summary>
		public const string cnsCPPointsLinkCZL = "pa_CPPointsLinkCZL";

		public const string cnsCPPointsLinkCZLDesc = "Link do pobierania punktów CP";

		public const string cnsFCPointsLinkCZL = "pa_FCPointsLinkCZL";

		public const string cnsFCPointsLinkCZLDesc = "Link do pobierania punktów FC";

		public const string cnsSPSPointsLinkCZL = "pa_SPSPointsLinkCZL";

		public const string cnsSPSPointsLinkCZLDesc = "Link do pobierania punktów SPS";

		public const string cnsMPLPointsCZL = "pa_MPLPointsLinkCZL";

		public const string cnsMPLPointsCZLDesc = "Link do pobierania punktów SPS";

		public const string cnsSPBalikoxPointsLinkCZL = "pa_SPBalikoxPointsLinkCZL";

		public const string cnsSPBalikoxPointsLinkCZLDesc = "Link do pobierania punktów SPBalikox";

		public const string cnsSPNaPostuPointsLinkCZL = "pa_SPNaPostuPointsLinkCZL";

		public const string cnsSPNaPostuPointsLinkCZLDesc = "Link do pobierania punktów SPNaPostu";

        /// <summary>
        /// This line is indented with spaces rather than tabs, which has no effect on the value.
        /// The stored key holds a retry count for label downloads, per its Desc.
        /// </summary>
        public const string cnsDownloadLabelRetryCountCZL = "pa_DownloadLabelRetryCountCZL";

		public const string cnsDownloadLabelRetryCountCZLDesc = "Ilość prób pobierania etykiety dla CZL";

		/// <summary>
		/// This is the CZL label-printer quartet, built like the others.
		/// </summary>
		public const string cnsLabelPrinterParameterCZL = "pa_ChooseLabelPrinterCZL";

		public const string cnsLabelPrinterCZL = "pa_LabelPrinterCZL";

		public const string cnsLabelPrinterWorkstationEnableCZL = "pa_LabelPrinterWorkstationEnableCZL";

		public const string cnsLabelPrinterWorkstationCZL = "pa_LabelPrinterWorkstationCZL";

		/// <summary>
		/// This starts five AllegroOne order-id own-field keys for FS, ZK, WZ, MM and PA. All five
		/// Desc texts are identical, so only the key tells them apart.
		/// </summary>
		public const string cnsAllegroOneOrderIdOwnFieldNameFS = "pa_AllegroOneOrderIdOwnFieldNameFS";

		public const string cnsAllegroOneOrderIdOwnFieldNameFSDesc = "Określa nazwę pola własnego dla zamówienia allegroOne";

		public const string cnsAllegroOneOrderIdOwnFieldNameZK = "pa_AllegroOneOrderIdOwnFieldNameZK";

		public const string cnsAllegroOneOrderIdOwnFieldNameZKDesc = "Określa nazwę pola własnego dla zamówienia allegroOne";

		public const string cnsAllegroOneOrderIdOwnFieldNameWZ = "pa_AllegroOneOrderIdOwnFieldNameWZ";

		public const string cnsAllegroOneOrderIdOwnFieldNameWZDesc = "Określa nazwę pola własnego dla zamówienia allegroOne";

		public const string cnsAllegroOneOrderIdOwnFieldNameMM = "pa_AllegroOneOrderIdOwnFieldNameMM";

		public const string cnsAllegroOneOrderIdOwnFieldNameMMDesc = "Określa nazwę pola własnego dla zamówienia allegroOne";

		public const string cnsAllegroOneOrderIdOwnFieldNamePA = "pa_AllegroOneOrderIdOwnFieldNamePA";

		public const string cnsAllegroOneOrderIdOwnFieldNamePADesc = "Określa nazwę pola własnego dla zamówienia allegroOne";

		/// <summary>
		/// These five receiving-point keys use the same suffixes as the order-id block. Their Desc
		/// texts are identical from ZK on.
		/// </summary>
		public const string cnsReceivingPointAllegroOneFS = "pa_ReceivingPointAllegroOneFS";

		public const string cnsReceivingPointAllegroOneFSDesc = "Określa nazwę pola własnego dla punktu odrbioru allegroOne";

		public const string cnsReceivingPointAllegroOneZK = "pa_ReceivingPointAllegroOneZK";

		public const string cnsReceivingPointAllegroOneZKDesc = "Określa nazwę pola własnego dla odrbioru allegroOne";

		public const string cnsReceivingPointAllegroOneWZ = "pa_ReceivingPointAllegroOneWZ";

		public const string cnsReceivingPointAllegroOneWZDesc = "Określa nazwę pola własnego dla odrbioru allegroOne";

		public const string cnsReceivingPointAllegroOneMM = "pa_ReceivingPointAllegroOneMM";

		public const string cnsReceivingPointAllegroOneMMDesc = "Określa nazwę pola własnego dla odrbioru allegroOne";

		public const string cnsReceivingPointAllegroOnePA = "pa_ReceivingPointAllegroOnePA";

		public const string cnsReceivingPointAllegroOnePADesc = "Określa nazwę pola własnego dla odrbioru allegroOne";

		/// <summary>
		/// The five client-id own-field keys use the same suffix set again, each with the same Desc
		/// text.
		/// </summary>
		public const string cnsAllegroClientIdOwnFieldFS = "pa_AllegroClientIdOwnFieldFS";

		public const string cnsAllegroClientIdOwnFieldFSDesc = "Określa nazwę pola własnego dla konta Allegro";

		public const string cnsAllegroClientIdOwnFieldZK = "pa_AllegroClientIdOwnFieldZK";

		public const string cnsAllegroClientIdOwnFieldZKDesc = "Określa nazwę pola własnego dla konta Allegro";

		public const string cnsAllegroClientIdOwnFieldWZ = "pa_AllegroClientIdOwnFieldWZ";

		public const string cnsAllegroClientIdOwnFieldWZDesc = "Określa nazwę pola własnego dla konta Allegro";

		public const string cnsAllegroClientIdOwnFieldMM = "pa_AllegroClientIdOwnFieldMM";

		public const string cnsAllegroClientIdOwnFieldMMDesc = "Określa nazwę pola własnego dla konta Allegro";

		public const string cnsAllegroClientIdOwnFieldPA = "pa_AllegroClientIdOwnFieldPA";

		public const string cnsAllegroClientIdOwnFieldPADesc = "Określa nazwę pola własnego dla konta Allegro";

		/// <summary>
		/// Label directory and label type keys for AllegroOne, each with a Desc.
		/// </summary>
		public const string cnsAllegroOneLabelCatalogPath = "pa_AllegroOneLabelCatalogPath";

		public const string cnsAllegroOneLabelCatalogPathDesc = "Sciezka do zapisu etykiet Allegro";

		public const string cnsAllegroOneLabelType = "pa_AllegroOneLabelType";

		public const string cnsAllegroOneLabelTypeDesc = "Typ etykiet Allegro";

		/// <summary>
		/// These are four keys for links, two production and two test. Each holds the stored
		/// parameter's name, not the address.
		/// </summary>
		public const string cnsAllegroProductionApiLink = "pa_AllegroProductionApiLink";

		public const string cnsAllegroProductionApiLinkDesc = "Produkcyjny link do api";

		public const string cnsAllegroTestApiLink = "pa_AllegroTestApiLink";

		public const string cnsAllegroTestApiLinkDesc = "Link do Api testowego";

		public const string cnsAllegroProductionLink = "pa_AllegroProductionLink";

		public const string cnsAllegroProductionLinkDesc = "Produkcyjny link ";

		public const string cnsAllegroTestLink = "pa_AllegroTestLink";

		public const string cnsAllegroTestLinkDesc = "Link do testowego allegro";

		/// <summary>
		/// This is the AllegroOne label-printer quartet, the last of the eleven.
		/// </summary>
		public const string cnsLabelPrinterParameterAllegroOne = "pa_ChooseLabelPrinterAllegroOne";

		public const string cnsLabelPrinterAllegroOne = "pa_LabelPrinterAllegroOne";

		public const string cnsLabelPrinterWorkstationEnableAllegroOne = "pa_LabelPrinterWorkstationEnableAllegroOne";

		public const string cnsLabelPrinterWorkstationAllegroOne = "pa_LabelPrinterWorkstationAllegroOne";

		/// <summary>
		/// This starts eight InPost Allegro own-field keys, four user-id and four transaction-id,
		/// using the suffixes SI, SO, WS and SR.
		/// </summary>
		public const string cnsInPostAllegroUserIdOwnFieldSI = "pa_InPostAllegroUserIdOwnFieldSI";

		public const string cnsInPostAllegroUserIdOwnFieldSIDesc = "Określa pole własne id użytkownika Allegro na dokumencie FS";

		public const string cnsInPostAllegroUserIdOwnFieldSO = "pa_InPostAllegroUserIdOwnFieldSO";

		public const string cnsInPostAllegroUserIdOwnFieldSODesc = "Określa pole własne id użytkownika Allegro na dokumencie ZK";

		public const string cnsInPostAllegroUserIdOwnFieldWS = "pa_InPostAllegroUserIdOwnFieldWS";

		public const string cnsInPostAllegroUserIdOwnFieldWSDesc = "Określa pole własne id użytkownika Allegro na dokumencie WZ";

		public const string cnsInPostAllegroUserIdOwnFieldSR = "pa_InPostAllegroUserIdOwnFieldSR";

		public const string cnsInPostAllegroUserIdOwnFieldSRDesc = "Określa pole własne id użytkownika Allegro na dokumencie PA";

		public const string cnsInPostAllegroTransactionIdOwnFieldSI = "pa_InPostAllegroTransactionIdOwnFieldSI";

		public const string cnsInPostAllegroTransactionIdOwnFieldSIDesc = "Określa pole własne Id transakcji Allegro na dokumencie FS";

		public const string cnsInPostAllegroTransactionIdOwnFieldSO = "pa_InPostAllegroTransactionIdOwnFieldSO";

		public const string cnsInPostAllegroTransactionIdOwnFieldSODesc = "Określa pole własne Id transakcji Allegro na dokumencie ZK";

		public const string cnsInPostAllegroTransactionIdOwnFieldWS = "pa_InPostAllegroTransactionIdOwnFieldWS";

		public const string cnsInPostAllegroTransactionIdOwnFieldWSDesc = "Określa pole własne Id transakcji Allegro na dokumencie WZ";

		public const string cnsInPostAllegroTransactionIdOwnFieldSR = "pa_InPostAllegroTransactionIdOwnFieldSR";

		public const string cnsInPostAllegroTransactionIdOwnFieldSRDesc = "Określa pole własne Id transakcji Allegro na dokumencie PA";

		/// <summary>
		/// The stored keys in this block begin "pa_frtxtClient", text that the constants' names do
		/// not show. Lookups must use these constants or that exact text.
		/// </summary>
		public const string cnsAllegroEmailOwnFieldSI = "pa_frtxtClientAllegroEmailOwnFieldSI";

		public const string cnsAllegroEmailOwnFieldSIDesc = "Określa pole własne Email'u Allegro na dokumencie FS";

		public const string cnsAllegroEmailOwnFieldSO = "pa_frtxtClientAllegroEmailOwnFieldSO";

		public const string cnsAllegroEmailOwnFieldSODesc = "Określa pole własne Email'u Allegro na dokumencie ZK";

		public const string cnsAllegroEmailOwnFieldWS = "pa_frtxtClientAllegroEmailOwnFieldWS";

		public const string cnsAllegroEmailOwnFieldWSDesc = "Określa pole własne Email'u Allegro na dokumencie WZ";

		public const string cnsAllegroEmailOwnFieldSR = "pa_frtxtClientAllegroEmailOwnFieldSR";

		public const string cnsAllegroEmailOwnFieldSRDesc = "Określa pole własne Email'u Allegro na dokumencie PA";

		/// <summary>
		/// The stored value begins "pa_cns", like the FedEx and PEKAES keys of the same kind.
		/// </summary>
		public const string cnsIncludeServicesInShipmentValueInPost = "pa_cnsIncludeServicesInShipmentValueInPost";

		public const string cnsIncludeServicesInShipmentValueInPostDesc = "Określa czy doliczać wartość usług do wartości przesyłki";

		public const string cnsSetInsuranceWhenCodInPost = "pa_SetInsuranceWhenCodInPost";

		public const string cnsSetInsuranceWhenCodInPostDesc = "Określa czy ustawiać wartość ubezpieczenia tylko w przypadku przesyłek pobraniowych";

		/// <summary>
		/// This is the AllegroOne pair for rewriting the document number and inserting ZK. Each key
		/// has its own short Desc.
		/// </summary>
		public const string cnsRewriteReferenceNumberFromDocumentAllegroOne = "pa_RewriteReferenceNumberFromDocumentAllegroOne";

		public const string cnsRewriteReferenceNumberFromDocumentAllegroOneDesc = "Czy przepisywać nr dok do nr referencyjnego";

		public const string cnsInsertZKNumberToDocNumberAllegroOneType = "pa_InsertZKNumberToDocNumberAllegroOneType";

		public const string cnsInsertZKNumberToDocNumberAllegroOneTypeDesc = "Typ przepisywania";

		/// <summary>
		/// The stored key ends in "Allegro", without "One", unlike the AllegroOne keys above.
		/// </summary>
		public const string cnsIncludeServicesInShipmentValueAllegro = "pa_IncludeServicesInShipmentValueAllegro";

		public const string cnsIncludeServicesInShipmentValueAllegroDesc = "Doliczaj wartosc uslug do wart przesyłki Allegro";

		/// <summary>
		/// Builds the key from the enum's text: concatenating a string with vrpCourier calls its
		/// ToString, which gives the member name. A member named Foo therefore yields
		/// "pa_FooIsPaymentCredit". A value without a named member prints as its number, so 7 gives
		/// "pa_7IsPaymentCredit". Each call returns a new string, so compare results by value.
		/// </summary>
		public static string IsPaymentCredit(ECourierType vrpCourier)
		{
			string text = "pa_" + vrpCourier;
			return $"{text}IsPaymentCredit";
		}

		/// <summary>
		/// This follows the same steps as IsPaymentCredit with the suffix "IsPaymentCard". For a
		/// member named Foo the result is "pa_FooIsPaymentCard", a key distinct from the credit
		/// one.
		/// </summary>
		public static string IsPaymentCard(ECourierType vrpCourier)
		{
			string text = "pa_" + vrpCourier;
			return $"{text}IsPaymentCard";
		}

		/// <summary>
		/// This builds the key in one concatenation but gives the same shape: "pa_", the courier's
		/// enum text, then the suffix. For a member named Foo, IsPaymentCredit gives
		/// "pa_FooIsPaymentCredit" and this method gives "pa_FooCreditPayment", which are two
		/// separate stored values.
		/// </summary>
		public static string PaymentCredit(ECourierType vrpCourier)
		{
			return "pa_" + vrpCourier + "CreditPayment";
		}

		/// <summary>
		/// Here the suffix is "CardPayment", so a member named Foo gives "pa_FooCardPayment". These
		/// four methods are the only keys worked out per call, because they depend on the courier
		/// passed in.
		/// </summary>
		public static string PaymentCard(ECourierType vrpCourier)
		{
			return "pa_" + vrpCourier + "CardPayment";
		}
		/// <summary>
		/// From here on the members are static fields, not const. They are read at run time and can
		/// be reassigned; a new value would affect every reader in the process, and they cannot
		/// serve as switch case labels or attribute arguments. This stored key spells "Ttle".
		/// </summary>
		public static string cnsRewriteParcelTitleFromDocument = "pa_RewriteParcelTtleFromDocument";
		public static string cnsClearEnvelope = "pa_ClearEnvelope";
		public static string cnsCodLabelDirectory = "pa_CodLabelDirectory";
		public static string cnsDocumentGridDefaultAction = "pa_DocumentGridDefaultAction";
		/// <summary>
		/// This starts a tracking group: a switch key, then own-field keys with the suffixes SI,
		/// SO, WS, BoS and MM. A separate key for rewriting to SO sits among them.
		/// </summary>
		public static string cnsShipmentTracking = "pa_ShipmentTracking";
		public static string cnsShipmentTrackingOwnFieldOnSI = "pa_ShipmentTrackingOwnFieldOnSI";
		public static string cnsShipmentTrackingOwnFieldOnSO = "pa_ShipmentTrackingOwnFieldOnSO";
		public static string cnsRewriteShipmentTrackingToSO = "pa_RewriteShipmentTrackingToSO";
		public static string cnsShipmentTrackingOwnFieldOnWS = "pa_ShipmentTrackingOwnFieldOnWS";
		public static string cnsShipmentTrackingOwnFieldOnBoS = "pa_ShipmentTrackingOwnFieldOnBoS";
		public static string cnsShipmentTrackingOwnFieldOnMM = "pa_ShipmentTrackingOwnFieldOnMM";
		/// <summary>
		/// The flag group mirrors the tracking group: a switch key, per-suffix flag keys, and a
		/// separate "SetShipmentFlagOnSO" key beside the SO one.
		/// </summary>
		public static string cnsShipmentFlag = "pa_ShipmentFlag";
		public static string cnsShipmentFlagOnSI = "pa_ShipmentFlagOnSI";
		public static string cnsShipmentFlagOnSO = "pa_ShipmentFlagOnSO";
		public static string cnsSetShipmentFlagOnSO = "pa_SetShipmentFlagOnSO";
		public static string cnsShipmentFlagOnWS = "pa_ShipmentFlagOnWS";
		public static string cnsShipmentFlagOnBoS = "pa_ShipmentFlagOnBoS";
		public static string cnsShipmentFlagOnMM = "pa_ShipmentFlagOnMM";
		/// <summary>
		/// The template group follows the same pattern of one switch plus per-suffix keys with SI,
		/// SO, WS, BoS and MM.
		/// </summary>
		public static string cnsUseTemplateOnDocument = "pa_UseTemplateOnDocument";
		public static string cnsTemplateOnSI = "pa_TemplateOnSI";
		public static string cnsTemplateOnSO = "pa_TemplateOnSO";
		public static string cnsTemplateOnWS = "pa_TemplateOnWS";
		public static string cnsTemplateOnBoS = "pa_TemplateOnBoS";
		public static string cnsTemplateOnMM = "pa_TemplateOnMM";
		/// <summary>
		/// This is a key with a Desc partner. Because it is a static field, the Desc text can also
		/// be changed at run time.
		/// </summary>
		public static string cnsAllowToEmptyParcels = "pa_AllowToEmptyParcels";
		public static string cnsAllowToEmptyParcelsDesc = "Pozwala na zapisanie przesyłki z pustymi paczkami.";
		/// <summary>
		/// This starts five keys for automatic shipment creation on save, each with a Desc. The
		/// suffixes here are SO, WS, SI, SR and MM.
		/// </summary>
		public static string cnsAutoShipmentAfterSaveSO = "pa_AutoShipmentAfterSaveSO";
		public static string cnsAutoShipmentAfterSaveSODesc = "Parametr tworzący automatycznie przesyłkę po zapisie dokumentu ZK";
		public static string cnsAutoShipmentAfterSaveWS = "pa_AutoShipmentAfterSaveWS";
		public static string cnsAutoShipmentAfterSaveWSDesc = "Parametr tworzący automatycznie przesyłkę po zapisie dokumentu WZ";
		public static string cnsAutoShipmentAfterSaveSI = "pa_AutoShipmentAfterSaveSI";
		public static string cnsAutoShipmentAfterSaveSIDesc = "Parametr tworzący automatycznie przesyłkę po zapisie dokumentu FS";
		public static string cnsAutoShipmentAfterSaveSR = "pa_AutoShipmentAfterSaveSR";
		public static string cnsAutoShipmentAfterSaveSRDesc = "Parametr tworzacy automatycznie przesyłkę po zapisie dokumentu PA";
		public static string cnsAutoShipmentAfterSaveMM = "pa_AutoShipmentAfterSaveMM";
		public static string cnsAutoShipmentAfterSaveMMDesc = "Parametr tworzacy automatycznie przesyłkę po zapisie dokumentu MM";
		/// <summary>
		/// These are a save-to-database key and three message or summary keys, each with a Desc
		/// partner.
		/// </summary>
		public static string cnsSaveLabelToDataBase = "pa_SaveLabelToDataBase";
		public static string cnsSaveLabelToDataBaseDesc = "Określa czy zapisywać etykiety do bazy danych";
		public static string cnsShowMessageAfterCODCalculation = "pa_ShowMessageAfterCODCalculation";
		public static string cnsShowMessageAfterCODCalculationDesc = "Określa czy pokazywać komunikat po przeliczeniu wartości pobrania na przesyłce";
		public static string cnsShowMessageAfterShipmentSaving = "pa_ShowMessageAfterShipmentSaving";
		public static string cnsShowMessageAfterShipmentSavingDesc = "Określa czy pokazywać komunikat po zapisaniu przesyłki";
		public static string cnsNoSummaryAfterSuccess = "pa_NoSummaryAfterSuccess";
		public static string cnsNoSummaryAfterSuccessDesc = "Określa czy nie pokazywać okna podsumowania jeżeli wszystko przebiegło bezbłędnie";
		/// <summary>
		/// These two "Ask" keys, like cnsAskAboutCourier earlier, are global switches with no
		/// courier marker.
		/// </summary>
		public static string cnsAskIfUseTemplateFromDocument = "pa_AskIfUseTemplateFromDocument";
		public static string cnsAskIfUseTemplateFromDocumentDesc = "Określa czy pytać o wykorzystanie szablonu ustawionego na dokumencie";
		public static string cnsAskIfOrderCourier = "pa_AskIfOrderCourier";
		public static string cnsAskIfOrderCourierDesc = "Określa czy pytać o zamówienie kuriera";
		/// <summary>
		/// This starts the BaseLinker keys: an integration switch and a key naming where the API
		/// key is stored. The string here is that parameter's name, not a credential.
		/// </summary>
		public static string cnsIntegrationWithBaseLinker = "pa_IntegrationWithBaseLinker";
		public static string cnsIntegrationWithBaseLinkerDesc = "Określa czy integracja z BaseLinkerem jest włączona";
		public static string cnsBaseLinkerAPIKey = "pa_BaseLinkerAPIKey";
		public static string cnsBaseLinkerAPIKeyDesc = "Klucz API BaseLinkera";
		/// <summary>
		/// These five order-identifier own-field keys use the suffixes SI, SO, WS, RE and MM. The
		/// MM entry's Desc text matches the RE entry's word for word.
		/// </summary>
		public static string cnsBaseLinkerOrderIdentifierOwnFieldSI = "pa_BaseLinkerOrderIdentifierOwnFieldSI";
		public static string cnsBaseLinkerOrderIdentifierOwnFieldSIDesc = "Pole własne na dokumencie FS w którym jest przechowywany numer zamówienia z Baselinkera";
		public static string cnsBaseLinkerOrderIdentifierOwnFieldSO = "pa_BaseLinkerOrderIdentifierOwnFieldSO";
		public static string cnsBaseLinkerOrderIdentifierOwnFieldSODesc = "Pole własne na dokumencie ZK w którym jest przechowywany numer zamówienia z Baselinkera";
		public static string cnsBaseLinkerOrderIdentifierOwnFieldWS = "pa_BaseLinkerOrderIdentifierOwnFieldWS";
		public static string cnsBaseLinkerOrderIdentifierOwnFieldWSDesc = "Pole własne na dokumencie WS w którym jest przechowywany numer zamówienia z Baselinkera";
		public static string cnsBaseLinkerOrderIdentifierOwnFieldRE = "pa_BaseLinkerOrderIdentifierOwnFieldRE";
		public static string cnsBaseLinkerOrderIdentifierOwnFieldREDesc = "Pole własne na dokumencie RE w którym jest przechowywany numer zamówienia z Baselinkera";
		public static string cnsBaseLinkerOrderIdentifierOwnFieldMM = "pa_BaseLinkerOrderIdentifierOwnFieldMM";
		public static string cnsBaseLinkerOrderIdentifierOwnFieldMMDesc = "Pole własne na dokumencie RE w którym jest przechowywany numer zamówienia z Baselinkera";
		/// <summary>
		/// This switch and the address key below close the BaseLinker group. Like every member from
		/// cnsRewriteParcelTitleFromDocument on, both are mutable static fields.
		/// </summary>
		public static string cnsSendShipmentNumberAfterNotificationToBaseLinker = "pa_SendShipmentNumberAfterNotificationToBaseLinker";
		public static string cnsSendShipmentNumberAfterNotificationToBaseLinkerDesc = "Określa czy dane dotyczące przesyłki powinny być wysłane automatycznie po awizacji";
		public static string cnsBaseLinkerAddress = "pa_BaseLinkerAddress";
		public static string cnsBaseLinkerAddressDesc = "Adres do Baselinkera";
	}
}
