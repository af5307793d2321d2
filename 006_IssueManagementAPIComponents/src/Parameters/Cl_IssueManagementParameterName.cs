/*
 * Central table of string names for the issue-management settings, plus a few Polish description
 * texts. Every member is a public const string, so nothing here is computed or stored at run time.
 * Members ending in Desc hold description text; all others hold a key starting with pa_. The keys
 * are grouped by region: warehouse, default, document flags, printing, integration, document
 * availability, workstation printers, product, end of completion, completion window and address.
 * Many keys line up by name with properties on I_MainParameters, I_DocumentsParameters and
 * I_IntegrationParameters. I_IssueManagementParameters takes names as strings in its indexer and
 * in SaveParameter, and these constants give each name one fixed spelling.
 */
namespace IssueManagementAPI.Components.Parameters
{
    /// <summary>
    /// Because the members are const, C# copies their values into each referencing assembly at
    /// compile time. Changing a key string therefore means rebuilding every assembly that uses it.
    /// Any value saved under the old text is no longer found by the new key.
    /// </summary>
    public static class Cl_IssueManagementParameterName
    {
        #region Parametry magazynowe

        /// <summary>
        /// The key text says Storage where the constant says Warehouse. It pairs by name with the
        /// bool I_MainParameters.CallWarehouseEffect, and any raw lookup must use
        /// pa_CallStorageEffect.
        /// </summary>
        public const string cnsCallWarehouseEffect
            = "pa_CallStorageEffect";

        public const string cnsOwnFieldChecked
            = "pa_OwnFieldChecked";

        /// <summary>
        /// Pairs by name with the bool I_MainParameters.SetAsProduct.
        /// </summary>
        public const string cnsSetAsProduct
            = "pa_SetAsProduct";

        /// <summary>
        /// Pairs by name with the bool I_MainParameters.AutoSave.
        /// </summary>
        public const string cnsAutoSave
            = "pa_AutoSave";

        /// <summary>
        /// Pairs by name with the bool I_MainParameters.GroupSameProducts.
        /// </summary>
        public const string cnsGroupSameProducts
            = "pa_GroupSameProducts";

        /// <summary>
        /// Pairs by name with the bool I_MainParameters.BlockCrossScan.
        /// </summary>
        public const string cnsBlockCrossScan
            = "pa_BlockCrossScan";

        /// <summary>
        /// This key sits in the warehouse region, but its like-named bool SaveIncompleteCompletion
        /// is declared on I_DocumentsParameters, not on I_MainParameters.
        /// </summary>
        public const string cnsSaveIncompleteCompletion
            = "pa_SaveIncompleteCompletion";

        /// <summary>
        /// Pairs by name with the bool I_MainParameters.CheckScanningOrder.
        /// </summary>
        public const string cnsCheckScanningOrder
            = "pa_CheckScanningOrder";

        /// <summary>
        /// The non-date CompletedExtendedField keys exist for FS, WT and ZK, and each pairs with an
        /// int property of the same name on I_MainParameters.
        /// </summary>
        public const string cnsCompletedExtendedFieldFS
            = "pa_CompletedExtendedFieldFS";

        public const string cnsCompletedExtendedFieldWT
            = "pa_CompletedExtendedFieldWT";

        /// <summary>
        /// The date variants exist for FS, WZ and ZK; there is no WT date key. Each pairs with an
        /// int CompletedDateExtendedField property on I_MainParameters.
        /// </summary>
        public const string cnsCompletedDateExtendedFieldFS
            = "pa_CompletedDateExtendedFieldFS";

        public const string cnsCompletedDateExtendedFieldWZ
            = "pa_CompletedDateExtendedFieldWZ";

        /// <summary>
        /// Prefix and Sufix pair with the only two string-typed properties on I_MainParameters. The
        /// key keeps the Sufix spelling.
        /// </summary>
        public const string cnsPrefix
            = "pa_Prefix";

        public const string cnsSufix
            = "pa_Sufix";

        /// <summary>
        /// The key text uses the plural Fields, unlike the constant name and the int property
        /// CompletedExtendedFieldZK. Raw lookups must use the key text.
        /// </summary>
        public const string cnsCompletedExtendedFieldZK 
            = "pa_CompletedExtendedFieldsZK";

        /// <summary>
        /// Same plural Fields in the key text as above, against the int property
        /// CompletedDateExtendedFieldZK.
        /// </summary>
        public const string cnsCompletedDateExtendedFieldZK 
            = "pa_CompletedDateExtendedFieldsZK";

        #endregion Parametry magazynowe

        #region Parametry domyślne

        #region Parametry sposobu wyboru dokumentu źródłowego

        /// <summary>
        /// Pairs with I_DocumentsParameters.ActionAfterCompletionSalesOrder, typed
        /// E_SalesOrderCompletedAction, whose values run from 1 to 6. The key text ends in SO,
        /// while the constant ends in So.
        /// </summary>
        public const string cnsActionAfterCompletionSo 
            = "pa_ActionAfterCompletionSO";

        /// <summary>
        /// Pairs with the int property CreatedDocumentOwnField; the key text says Create, not
        /// Created.
        /// </summary>
        public const string cnsCreateDocumentOwnField 
            = "pa_CreateDocumentOwnField";

        #endregion Parametry sposobu wyboru dokumentu źródłowego

        #region Parametry wydruków

        /// <summary>
        /// The key text is the short pa_ShowPrint, not a copy of the constant name.
        /// </summary>
        public const string cnsShowPrintAfterCompletionStarted 
            = "pa_ShowPrint";

        /// <summary>
        /// The key text is pa_AutoPrintEndDocument, again unlike the constant name.
        /// </summary>
        public const string cnsPrintAfterCompletionEnded 
            = "pa_AutoPrintEndDocument";

        /// <summary>
        /// From here to the end of the print region, each key text is the constant name with cns
        /// replaced by pa_.
        /// </summary>
        public const string cnsPrintDescFromProduct 
            = "pa_PrintDescFromProduct";

        public const string cnsPrintShowBarcode 
            = "pa_PrintShowBarcode";

        public const string cnsPrintShowLocalization 
            = "pa_PrintShowLocalization";

        public const string cnsPrintShowService 
            = "pa_PrintShowService";

        #endregion Parametry wydruków

        #region Flagi dokumentu

        /// <summary>
        /// The flag keys come in six groups of four, one key each for to completion, completing,
        /// rejected and finished. This first group's key texts carry no SO prefix, for example
        /// pa_ToCompletionFlag.
        /// </summary>
        public const string cnsSOToCompletionFlag 
            = "pa_ToCompletionFlag";

        public const string cnsSOCompletingFlag 
            = "pa_CompletingFlag";

        public const string cnsSORejectedFlag 
            = "pa_RejectedFlag";

        public const string cnsSOFinishedFlag 
            = "pa_FinishedFlag";

        /// <summary>
        /// From this group on, the key texts keep their group prefix, for example
        /// pa_SIToCompletionFlag.
        /// </summary>
        public const string cnsSIToCompletionFlag 
            = "pa_SIToCompletionFlag";

        public const string cnsSICompletingFlag 
            = "pa_SICompletingFlag";

        public const string cnsSIRejectedFlag 
            = "pa_SIRejectedFlag";

        public const string cnsSIFinishedFlag 
            = "pa_SIFinishedFlag";

        public const string cnsWSToCompletionFlag 
            = "pa_WSToCompletionFlag";

        public const string cnsWSCompletingFlag 
            = "pa_WSCompletingFlag";

        public const string cnsWSRejectedFlag 
            = "pa_WSRejectedFlag";

        public const string cnsWSFinishedFlag 
            = "pa_WSFinishedFlag";

        public const string cnsBillOfSaleToCompletionFlag 
            = "pa_BillOfSaleToCompletionFlag";

        public const string cnsBillOfSaleCompletingFlag 
            = "pa_BillOfSaleCompletingFlag";

        public const string cnsBillOfSaleRejectedFlag 
            = "pa_BillOfSaleRejectedFlag";

        public const string cnsBillOfSaleFinishedFlag 
            = "pa_BillOfSaleFinishedFlag";

        public const string cnsGINToCompletionFlag 
            = "pa_GINToCompletionFlag";

        public const string cnsGINCompletingFlag 
            = "pa_GINCompletingFlag";

        public const string cnsGINRejectedFlag 
            = "pa_GINRejectedFlag";

        public const string cnsGINFinishedFlag 
            = "pa_GINFinishedFlag";

        public const string cnsWTToCompletionFlag 
            = "pa_WTToCompletionFlag";

        public const string cnsWTCompletingFlag 
            = "pa_WTCompletingFlag";

        public const string cnsWTRejectedFlag 
            = "pa_WTRejectedFlag";

        public const string cnsWTFinishedFlag 
            = "pa_WTFinishedFlag";

        /// <summary>
        /// A single key outside the per-document flag groups; its text matches the constant name.
        /// </summary>
        public const string cnsChangeFlagOnParentOrChildDocument 
            = "pa_ChangeFlagOnParentOrChildDocument";

        #endregion Flagi dokumentu

        #region Parametry po zakończeniu kompletacji
        /// <summary>
        /// The key text repeats the constant name's spelling exactly, Completation included.
        /// </summary>
        public const string cnsDontShowMessageAfterCompletation = "pa_DontShowMessageAfterCompletation";
        #endregion Parametry po zakończeniu kompletacji

        #region Parametry wyszukiwawania dokumentów

        /// <summary>
        /// From here on, some keys are followed by a Desc constant that holds Polish description
        /// text for the key directly above. This key pairs by name with the int
        /// I_MainParameters.SalesInvoiceDepositFinalOwnFieldPerson.
        /// </summary>
        public const string cnsSalesInvoiceDepositFinalOwnFieldPerson 
            = "pa_SalesInvoiceDepositFinalOwnFieldPerson";

        /// <summary>
        /// Holds description text rather than a key, so it has no pa_ prefix.
        /// </summary>
        public const string cnsSalesInvoiceDepositFinalOwnFieldPersonDesc 
            = "Pole własne osoby kompletującej FSzk";

        /// <summary>
        /// Pairs by name with the int I_MainParameters.SalesInvoiceDepositFinalOwnFieldDate.
        /// </summary>
        public const string cnsSalesInvoiceDepositFinalOwnFieldDate 
            = "pa_SalesInvoiceDepositFinalOwnFieldDate";

        public const string cnsSalesInvoiceDepositFinalOwnFieldDateDesc 
            = "Pole własne daty kompletacji";

        #endregion Parametry wyszukiwawania dokumentów

        #region Parametry integracji

        #region Utwórz przesyłkę

        /// <summary>
        /// Pairs by name with the bool I_IntegrationParameters.CreateShipment.
        /// </summary>
        public const string cnsCreateShipment 
            = "pa_CreateShipment";

        #endregion Utwórz przesyłkę

        #region Obsługa zestawu wirtualnego

        /// <summary>
        /// Pairs by name with the bool I_IntegrationParameters.HandleVirtualProductSet.
        /// </summary>
        public const string cnsHandleVirtualProductSet 
            = "pa_HandleVirtualProductSet";

        #endregion Obsługa zestawów wirtualnych

        #region Obsługa numerów seryjnych

        public const string cnsHandleSerialNumbers 
            = "pa_HandleSerialNumbers";

        /// <summary>
        /// The key text adds Product to the constant name: pa_ProductSerialNumberExtendedField.
        /// </summary>
        public const string cnsSerialNumberExtendedField 
            = "pa_ProductSerialNumberExtendedField";

        public const string cnsRepeatSerialNumbers 
            = "pa_RepeatSerialNumbers";

        #endregion Obsługa numerów seryjnych

        #region Obsługa kart gwarancyjnych

        /// <summary>
        /// Pairs by name with the bool I_IntegrationParameters.HandleWarrantyCards.
        /// </summary>
        public const string cnsHandleWarrantyCards 
            = "pa_HandleWarrantyCards";

        #endregion Obsługa kart gwarancyjnych

        #endregion Parametry integracji

        #region Parametry dostępności typów dokumentow

        /// <summary>
        /// Exact name pairs with the Show bools on I_DocumentsParameters exist only for
        /// ShowSalesInvoice, ShowWarehouseShipment, ShowSalesOrder and ShowAdvanceSalesOrder. The
        /// other keys here are spelled differently from any property or have no same-named one.
        /// </summary>
        public const string cnsShowSalesInvoice 
            = "pa_ShowSalesInvoice";

        public const string cnsShowWarehouseShipment 
            = "pa_ShowWarehouseShipment";

        public const string cnsShowAutomaticWarehouseShipment 
            = "pa_ShowAutomaticWarehouseShipment";

        public const string cnsShowSalesOrder 
            = "pa_ShowSalesOrder";

        public const string cnsShowBillOfSale 
            = "pa_ShowBillOfSale";

        public const string cnsShowWT 
            = "pa_ShowWT";

        public const string cnsShowGIN 
            = "pa_ShowGIN";

        public const string cnsShowRealizedSO 
            = "pa_ShowRealizedSO";

        public const string cnsShowAdvanceSalesOrder
            = "pa_ShowAdvanceSalesOrder";

        public const string cnsShowAdvanceSalesOrderDesc
            = "Określa czy pokazuwać zamówienia zaliczkowe ";

        #endregion Parametry dostępności typów dokumentow

        #region Parametry drukarek dla stanowisk

        /// <summary>
        /// WorkstationPrinter is get-only on I_IssueManagementParameters, while
        /// IsPrinterWorkstation, PrinterType and DefaultPrinter, whose keys follow, are read-write
        /// there.
        /// </summary>
        public const string cnsWorkstationPrinter
            = "pa_WorkstationPrinter";

        public const string cnsWorkstationPrinterDesc
            = "Wybór drukarki która będzie wykorzystywana na danym stanowisku";

        /// <summary>
        /// PrinterType is an int on I_IssueManagementParameters. E_PrinterType numbers
        /// SystemPrinter 0 and SelectedPrinter 1, the two choices its description names.
        /// </summary>
        public const string cnsPrinterType
            = "pa_PrinterType";

        public const string cnsPrinterTypeDesc
            = "Wybór drukarki systemowej lub podanej przez użytkownika dla dokumentów";

        public const string cnsIsPrinterWorkstation
            = "pa_IsPrinterWorkstation";

        public const string cnscnsIsPrinterWorkstationDesc
            = "Umożliwienie wyboru drukarki używanej na danym stanowisku dla dokumentów";

        public const string cnsDefaultPrinter
            = "pa_DefaultPrinter";

        public const string cnsDefaultPrinterDesc
            = "Nazwa domyślnej drukarki do drukowania dokumentów";

        #endregion Parametry drukarek dla stanowisk

        #endregion Parametry domyślne

        #region Parametry dotyczące towaru

        /// <summary>
        /// The nearest-named properties are the nullable ints MultipleProductAttribute and
        /// IgnoreProductAttribute on I_MainParameters.
        /// </summary>
        public const string cnsProductAttribute
            = "pa_ProductAttribute";

        public const string cnsProductIgnoreAttribute
            = "pa_ProductIgnoreAttribute";

        #endregion Parametry dotyczące towaru

        #region Parametry dotyczące zakończenia kompletacji

        /// <summary>
        /// Together with the condition and flag keys below, this pairs with I_DocumentsParameters:
        /// a bool switch plus two ints. The condition int fits
        /// E_ConditionForSaveIncompleteDocument, where 0 is Always and 1 is OnlyDocumentWithFlag.
        /// By its description, the flag key gives the flag a sales order needs in that case.
        /// </summary>
        public const string cnsSaveIncompleteSO
            = "pa_SaveIncompleteSO";

        public const string cnsSaveIncompleteSODesc
            = "Określa czy będzie możliwe zapisywanie dokumentu ZK który nie został w całości skompletowany";

        public const string cnsSaveIncompleteConditionSO
            = "pa_SaveIncompleteConditionSO";

        public const string cnsSaveIncompleteConditionSODesc
            = "Określa sposób w jaki będzie określane to czy dokument ZK może zostać zapisany w przypadku gdy nie będzie w całości skompletowany";

        public const string cnsSaveIncompleteSOConditionFlag
            = "pa_SaveIncompleteSOConditionFlag";

        public const string cnsSaveIncompleteSOConditionFlagDesc
            = "Określa jaką flagę powinien mieć dokument ZK jeżeli chcemy go zapisać pomimo niezakończenia kompletacji";

        /// <summary>
        /// The same three-part pattern applies to differential sales orders. Here the condition
        /// fits E_ContitionForCreateDifferentialSalesOrder, again with 0 for Always and 1 for
        /// OnlyDocumentWithFlag.
        /// </summary>
        public const string cnsGenerateDifferentialSalesOrder
            = "pa_GenerateDifferentialSalesOrder";

        public const string cnsGenerateDifferentialSalesOrderDesc
            = "Określa czy możliwe będzie tworzenie dokumentów różnicowych";

        public const string cnsGenerateDifferentialSalesOrderCondition
            = "pa_GenerateDifferentialSalesOrderCondition";

        public const string cnsGenerateDifferentialSalesOrderConditionDesc
            = "Określa sposób w jaki będzie określane to czy dla dokumentu ZK będzie mógł być stworzony dokument różnicowy";

        public const string cnsGenerateDifferentialSalesOrderConditionFlag
            = "pa_GenerateDifferentialSalesOrderConditionFlag";

        public const string cnsGenerateDifferentialSalesOrderConditionFlagDesc
            = "Określa jaką flagę powinien mieć dokument ZK jeżeli chcemy stworzyć dokument różnicowy";

        #endregion Parametry dotyczące zakończenia kompletacji

        #region Parametry okna kompletacji

        /// <summary>
        /// Pairs by name with the bool I_DocumentsParameters.CompleteDocumentOnlyWithFlag.
        /// </summary>
        public const string cnsCompleteDocumentOnlyWithFlag
            = "pa_CompleteDocumentOnlyWithFlag";

        public const string cnsCompleteDocumentOnlyWithFlagDesc
            = "Określa czy w oknie kompletacji będą widoczne tylko dokumenty z ustawioną flagą do kompletacji";

        /// <summary>
        /// Multiscanning, UseCollector, ShowLineDescriptionDuringCompletion and
        /// AllowCompletionInRealNumbers each pair with a read-write bool on I_MainParameters.
        /// </summary>
        public const string cnsMultiscanning
            = "pa_Multiscanning";

        public const string cnsMultiscanningDesc
            = "Pozwalaj na ręczne zatwierdzanie produktów";

        public const string cnsUseCollector
            = "pa_UseCollector";

        public const string cnsUseCollectorDesc
            = "Określa czy kompletacja jest realizowana za pomocą kolektorów";
        #region Okno produktów
        public const string cnsShowLineDescriptionDuringCompletion
            = "pa_ShowLineDescriptionDuringCompletion";

        public const string cnsShowLineDescriptionDuringCompletionDesc
            = "Określa czy podczas kompletacji pokazywać opis pozycji";

        public const string cnsAllowCompletionInRealNumbers
            = "pa_AllowCompletionInRealNumbers";

        public const string cnsAllowCompletionInRealNumbersDesc
            = "Określa czy podczas kompletacji można używać liczb rzeczywistych";

        /// <summary>
        /// The nearest property is the get-only I_MainParameters.SkipReservationsIfProductsLacks,
        /// whose name ends in Lacks.
        /// </summary>
        public const string cnsSkipReservationsIfProductsLack 
            = "pa_SkipReservationsIfProductsLack";

        public const string cnsSkipReservationsIfProductsLackDesc = "Określa czy pomijać rezerwacje, jeśli wystąpią braki towaru podczas tworzenia dokumentu końcowego";

        /// <summary>
        /// Pairs with the read-write bool BlockDocumentAfterCompletation on
        /// I_IssueManagementParameters itself, not on a group interface.
        /// </summary>
        public const string cnsBlockDocumentAfterCompletation 
            = "pa_BlockDocumentAfterCompletation";
        
        public const string cnsBlockDocumentAfterCompletationDesc 
            = "Określa czy blokować dokument po zakończeniu kompletacji";

        #endregion Okno produktów
        #endregion Parametry dotyczące okna kompletacji

        #region Parametry adresu

        /// <summary>
        /// The four own-field keys pair with the int AddressSettings OwnField properties on
        /// I_DocumentsParameters.
        /// </summary>
        public const string cnsAddressSettings_SalesOrderOwnField
            = "pa_SalesOrderAddressOwnField";

        public const string cnsAddressSettings_SalesInvoiceOwnField
            = "pa_SalesInvoiceAddressOwnField";

        public const string cnsAddressSettings_WarehouseShipmentOwnField
            = "pa_WarehouseShipmentAddressOwnField";

        public const string cnsAddressSettings_ReceiptOwnField
            = "pa_ReceiptAddressOwnField";

        /// <summary>
        /// On I_DocumentsParameters this is a bool, also settable through AdditionalAddressesSet.
        /// </summary>
        public const string cnsAddressSettings_AdditionalAddresses
            = "pa_AdditionalAddresses";

        /// <summary>
        /// On I_DocumentsParameters this is an int, also settable through SetAddressPriority.
        /// </summary>
        public const string cnsAddressSettings_AddressPriority 
            = "pa_AddressPriority";

        #endregion
    }
}
