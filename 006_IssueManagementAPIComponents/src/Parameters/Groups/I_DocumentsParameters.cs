/*
 * Contract for the document-related settings: the action after a completed sales order, which
 * document types are offered, and whether incomplete sales orders may be saved or get a
 * differential order. It also covers the completion-window filter and the address own fields.
 * Every property is read-write. Plain switches are bools, while own fields, conditions and flags
 * are ints. The address section adds two setter methods next to its properties.
 */
namespace IssueManagementAPI.Components.Parameters.Groups
{
    public interface I_DocumentsParameters
    {
        #region Parametry sposobu wyboru dokumentu źródłowego

        /// <summary>
        /// Chooses among OnlySave, three generate actions, Ask and FromOwnField.
        /// </summary>
        E_SalesOrderCompletedAction ActionAfterCompletionSalesOrder { get; set; }

        int CreatedDocumentOwnField { get; set; }

        #endregion Parametry sposobu wyboru dokumentu źródłowego

        #region Parametry dostępności typów dokumentow

        bool ShowSalesInvoice { get; set; }

        bool ShowSalesOrder { get; set; }

        bool ShowWarehouseShipment { get; set; }

        bool ShowAutoWarehouseShipment { get; set; }

        bool ShowReceipt { get; set; }

        bool ShowWarehouseTransfer { get; set; }

        bool ShowGoodIssueNote { get; set; }

        bool ShowRealizeSalesOrder { get; set; }

        bool ShowAdvanceSalesOrder { get; set; }


        #endregion

        #region Parametry dotyczące zakończenia kompletacji

        #region Zapisywanie dotkompletowanych dokumentów

        bool SaveIncompleteSO { get; set; }

        /// <summary>
        /// Held as an int, although E_ConditionForSaveIncompleteDocument names the two conditions:
        /// 0 Always and 1 OnlyDocumentWithFlag.
        /// </summary>
        int SaveIncompleteConditionSO { get; set; }

        int SaveIncompleteSOConditionFlag { get; set; }

        #endregion Zapisywanie dotkompletowanych dokumentów

        #region Tworzenie dokumentów różnicowych

        bool GenerateDifferentialSalesOrder { get; set; }

        /// <summary>
        /// Held as an int; E_ContitionForCreateDifferentialSalesOrder names the same two
        /// conditions, 0 Always and 1 OnlyDocumentWithFlag.
        /// </summary>
        int GenerateDifferentialSalesOrderCondition { get; set; }

        int GenerateDifferentialSalesOrderConditionFlag { get; set; }

        #endregion Tworzenie dokumentów różnicowych

        bool SaveIncompleteCompletion { get; set; }

        #endregion Parametry dotyczące zakończenia kompletacji

        #region Parametry okna kompletacji

        bool CompleteDocumentOnlyWithFlag { get; set; }

        #endregion Parametry okna kompletacji

        #region Parametry adresu

        int AddressSettingsSalesOrderOwnField { get; set; }

        int AddressSettingsSalesInvoiceOwnField { get; set; }

        int AddressSettingsWarehouseShipmentOwnField { get; set; }

        int AddressSettingsReceiptOwnField { get; set; }

        bool AddressSettingsAdditionalAddresses { get; set; }

        int AddressSettingsAddressPriority { get; set; }

        /// <summary>
        /// These methods sit next to the property setters and take the same types as
        /// AddressSettingsAddressPriority (int) and AddressSettingsAdditionalAddresses (bool).
        /// </summary>
        void SetAddressPriority(int vrpValue);

        void AdditionalAddressesSet(bool vrpValue);
        #endregion
    }
}
