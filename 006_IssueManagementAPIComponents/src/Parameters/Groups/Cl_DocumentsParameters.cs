/*
 * Exposes document-related settings as typed properties over the shared
 * Cl_IssueManagementParameters store passed to the constructor. Each getter reads a string-keyed
 * entry and converts it with System.Convert, and each setter writes the value back under the same
 * key. This class therefore keeps no state of its own, and changes made through it are visible to
 * any other wrapper over the same store. Property names and keys do not always match, so the key,
 * not the property name, ties a setting to its stored value.
 */
namespace IssueManagementAPI.Components.Parameters.Groups
{
    public class Cl_DocumentsParameters : I_DocumentsParameters
    {
        private readonly Cl_IssueManagementParameters vrcParameters;

        public Cl_DocumentsParameters(Cl_IssueManagementParameters vrpParameters)
        {
            vrcParameters = vrpParameters;
        }

        /// <summary>
        /// The enum is stored as its integer value. On reading, any stored integer is cast back,
        /// including one that names no member of E_SalesOrderCompletedAction.
        /// </summary>
        public E_SalesOrderCompletedAction ActionAfterCompletionSalesOrder
        {
            get { return (E_SalesOrderCompletedAction)System.Convert.ToInt32(vrcParameters["pa_ActionAfterCompletionSO"]); }
            set { vrcParameters["pa_ActionAfterCompletionSO"] = System.Convert.ToInt32(value); }
        }

        /// <summary>
        /// Holds an own field number as an int. A null entry reads as 0, because Convert.ToInt32
        /// returns 0 for null.
        /// </summary>
        public int CreatedDocumentOwnField
        {
            get { return System.Convert.ToInt32(vrcParameters["pa_CreateDocumentOwnField"]); }
            set { vrcParameters["pa_CreateDocumentOwnField"] = value; }
        }

        /// <summary>
        /// Bool settings are written as the bool value itself, and a null entry reads as false
        /// through Convert.ToBoolean.
        /// </summary>
        public bool ShowSalesInvoice
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_ShowSalesInvoice"]); }
            set { vrcParameters["pa_ShowSalesInvoice"] = value; }
        }

        public bool ShowSalesOrder
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_ShowSalesOrder"]); }
            set { vrcParameters["pa_ShowSalesOrder"] = value; }
        }

        public bool ShowWarehouseShipment
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_ShowWarehouseShipment"]); }
            set { vrcParameters["pa_ShowWarehouseShipment"] = value; }
        }

        public bool ShowAutoWarehouseShipment
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_ShowAutomaticWarehouseShipment"]); }
            set { vrcParameters["pa_ShowAutomaticWarehouseShipment"] = value; }
        }

        /// <summary>
        /// Stored under pa_ShowBillOfSale, not under a key named after receipts.
        /// </summary>
        public bool ShowReceipt
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_ShowBillOfSale"]); }
            set { vrcParameters["pa_ShowBillOfSale"] = value; }
        }

        /// <summary>
        /// Uses the shortened key pa_ShowWT. ShowGoodIssueNote and ShowRealizeSalesOrder below
        /// likewise use shortened keys.
        /// </summary>
        public bool ShowWarehouseTransfer
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_ShowWT"]); }
            set { vrcParameters["pa_ShowWT"] = value; }
        }

        public bool ShowGoodIssueNote
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_ShowGIN"]); }
            set { vrcParameters["pa_ShowGIN"] = value; }
        }

        public bool ShowRealizeSalesOrder
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_ShowRealizedSO"]); }
            set { vrcParameters["pa_ShowRealizedSO"] = value; }
        }

        public bool SaveIncompleteSO
        {
            get 
            {
                // A missing entry is answered as false here before any conversion is attempted.
                if (vrcParameters["pa_SaveIncompleteSO"] == null)
                {
                    return false;
                }
                return System.Convert.ToBoolean(vrcParameters["pa_SaveIncompleteSO"]); 
            }
            set { vrcParameters["pa_SaveIncompleteSO"] = value; }
        }

        /// <summary>
        /// The condition and its flag are separate int entries, read independently of
        /// SaveIncompleteSO. A null entry in either reads as 0.
        /// </summary>
        public int SaveIncompleteConditionSO
        {
            get { return System.Convert.ToInt32(vrcParameters["pa_SaveIncompleteConditionSO"]); }
            set { vrcParameters["pa_SaveIncompleteConditionSO"] = value; }
        }

        public int SaveIncompleteSOConditionFlag
        {
            get { return System.Convert.ToInt32(vrcParameters["pa_SaveIncompleteSOConditionFlag"]); }
            set { vrcParameters["pa_SaveIncompleteSOConditionFlag"] = value; }
        }

        /// <summary>
        /// Kept apart from the SaveIncompleteSO group. Each of the three differential-order
        /// settings has its own key and is read on its own.
        /// </summary>
        public bool GenerateDifferentialSalesOrder
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_GenerateDifferentialSalesOrder"]); }
            set { vrcParameters["pa_GenerateDifferentialSalesOrder"] = value; }
        }

        public int GenerateDifferentialSalesOrderCondition
        {
            get { return System.Convert.ToInt32(vrcParameters["pa_GenerateDifferentialSalesOrderCondition"]); }
            set { vrcParameters["pa_GenerateDifferentialSalesOrderCondition"] = value; }
        }

        public int GenerateDifferentialSalesOrderConditionFlag
        {
            get { return System.Convert.ToInt32(vrcParameters["pa_GenerateDifferentialSalesOrderConditionFlag"]); }
            set { vrcParameters["pa_GenerateDifferentialSalesOrderConditionFlag"] = value; }
        }

        public bool SaveIncompleteCompletion
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_SaveIncompleteCompletion"]); }
            set { vrcParameters["pa_SaveIncompleteCompletion"] = value; }
        }

        public bool CompleteDocumentOnlyWithFlag
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_CompleteDocumentOnlyWithFlag"]); }
            set { vrcParameters["pa_CompleteDocumentOnlyWithFlag"] = value; }
        }

        /// <summary>
        /// Each of the four address settings names an own field, as an int, for one document kind.
        /// Their keys put the document kind first, such as pa_SalesOrderAddressOwnField.
        /// </summary>
        public int AddressSettingsSalesOrderOwnField
        {
            get { return System.Convert.ToInt32(vrcParameters["pa_SalesOrderAddressOwnField"]); }
            set { vrcParameters["pa_SalesOrderAddressOwnField"] = value; }
        }

        public int AddressSettingsSalesInvoiceOwnField
        {
            get { return System.Convert.ToInt32(vrcParameters["pa_SalesInvoiceAddressOwnField"]); }
            set { vrcParameters["pa_SalesInvoiceAddressOwnField"] = value; }
        }

        public int AddressSettingsWarehouseShipmentOwnField
        {
            get { return System.Convert.ToInt32(vrcParameters["pa_WarehouseShipmentAddressOwnField"]); }
            set { vrcParameters["pa_WarehouseShipmentAddressOwnField"] = value; }
        }

        public int AddressSettingsReceiptOwnField
        {
            get { return System.Convert.ToInt32(vrcParameters["pa_ReceiptAddressOwnField"]); }
            set { vrcParameters["pa_ReceiptAddressOwnField"] = value; }
        }

        public bool AddressSettingsAdditionalAddresses
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_AdditionalAddresses"]); }
            set { vrcParameters["pa_AdditionalAddresses"] = value; }
        }

        public int AddressSettingsAddressPriority
        {
            get { return System.Convert.ToInt32(vrcParameters["pa_AddressPriority"]); }
            set { vrcParameters["pa_AddressPriority"] = value; }
        }
        
        /// <summary>
        /// Method form of the AddressSettingsAddressPriority setter, writing the same
        /// pa_AddressPriority entry.
        /// </summary>
        public void SetAddressPriority(int vrpValue)
        {
            AddressSettingsAddressPriority = vrpValue;
        }

        /// <summary>
        /// Method form of the AddressSettingsAdditionalAddresses setter, writing the same
        /// pa_AdditionalAddresses entry.
        /// </summary>
        public void AdditionalAddressesSet(bool vrpValue)
        {
            AddressSettingsAdditionalAddresses = vrpValue;
        }

        /// <summary>
        /// Read and written like the other bool flags. Unlike SaveIncompleteSO, there is no
        /// explicit null check, so a null entry relies on Convert.ToBoolean returning false for
        /// null.
        /// </summary>
        public bool ShowAdvanceSalesOrder
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_ShowAdvanceSalesOrder"]); }
            set { vrcParameters["pa_ShowAdvanceSalesOrder"] = value; }
        }
    }
}
