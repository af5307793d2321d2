/*
 * Exposes the main completion and scanning settings as typed properties over the shared
 * Cl_IssueManagementParameters store given to the constructor. Getters convert the stored entry
 * with System.Convert, and setters write the value back under the same key, so all state lives in
 * the store. Most settings read a missing entry as false, 0 or an empty string. The two product
 * attribute settings instead report a missing entry as null.
 */
namespace IssueManagementAPI.Components.Parameters.Groups
{
    public class Cl_MainParameters : I_MainParameters
    {
        private readonly Cl_IssueManagementParameters vrcParameters;

        public Cl_MainParameters(Cl_IssueManagementParameters vrpParameters)
        {
            vrcParameters = vrpParameters;
        }

        /// <summary>
        /// The property name differs from its key, pa_CallStorageEffect.
        /// </summary>
        public bool CallWarehouseEffect
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_CallStorageEffect"]); }
            set { vrcParameters["pa_CallStorageEffect"] = value; }
        }

        /// <summary>
        /// This class has no setter for it, so pa_SkipReservationsIfProductsLack is not changed
        /// through this wrapper.
        /// </summary>
        public bool SkipReservationsIfProductsLacks
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_SkipReservationsIfProductsLack"]); }
        }

        public bool AutoSave
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_AutoSave"]); }
            set { vrcParameters["pa_AutoSave"] = value; }
        }

        public bool BlockCrossScan
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_BlockCrossScan"]); }
            set { vrcParameters["pa_BlockCrossScan"] = value; }
        }      

        /// <summary>
        /// Plain bool flag: the setter stores the bool, and the getter converts it back, with null
        /// reading as false.
        /// </summary>
        public bool GroupSameProducts
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_GroupSameProducts"]); }
            set { vrcParameters["pa_GroupSameProducts"] = value; }
        }

        public bool SetAsProduct
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_SetAsProduct"]); }
            set { vrcParameters["pa_SetAsProduct"] = value; }
        }

        public bool CheckScanningOrder
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_CheckScanningOrder"]); }
            set { vrcParameters["pa_CheckScanningOrder"] = value; }
        }

        /// <summary>
        /// Each Completed setting holds an int identifier for one document kind. A null entry reads
        /// as 0.
        /// </summary>
        public int CompletedExtendedFieldFS
        {
            get { return System.Convert.ToInt32(vrcParameters["pa_CompletedExtendedFieldFS"]); }
            set { vrcParameters["pa_CompletedExtendedFieldFS"] = value; }
        }

        public int CompletedExtendedFieldWT
        {
            get { return System.Convert.ToInt32(vrcParameters["pa_CompletedExtendedFieldWT"]); }
            set { vrcParameters["pa_CompletedExtendedFieldWT"] = value; }
        }

        public int CompletedDateExtendedFieldFS
        {
            get { return System.Convert.ToInt32(vrcParameters["pa_CompletedDateExtendedFieldFS"]); }
            set { vrcParameters["pa_CompletedDateExtendedFieldFS"] = value; }
        }

        public int CompletedDateExtendedFieldWZ
        {
            get { return System.Convert.ToInt32(vrcParameters["pa_CompletedDateExtendedFieldWZ"]); }
            set { vrcParameters["pa_CompletedDateExtendedFieldWZ"] = value; }
        }

        /// <summary>
        /// The keys for the ZK pair end in ExtendedFields, plural, unlike the FS, WT and WZ keys.
        /// </summary>
        public int CompletedExtendedFieldZK
        {
            get { return System.Convert.ToInt32(vrcParameters["pa_CompletedExtendedFieldsZK"]); }
            set { vrcParameters["pa_CompletedExtendedFieldsZK"] = value; }
        }

        public int CompletedDateExtendedFieldZK
        {
            get { return System.Convert.ToInt32(vrcParameters["pa_CompletedDateExtendedFieldsZK"]); }
            set { vrcParameters["pa_CompletedDateExtendedFieldsZK"] = value; }
        }

        public int? MultipleProductAttribute
        {
            get
            {
                // Null is passed through rather than becoming 0, so callers can tell an unset
                // attribute from id 0. A stored 5 reads as 5.
                if (vrcParameters["pa_ProductAttribute"] == null)
                {
                    return null;
                }
                return System.Convert.ToInt32(vrcParameters["pa_ProductAttribute"]);
            }
            // Assigning null stores null, which the getter then reports as null again.
            set { vrcParameters["pa_ProductAttribute"] = value; }
        }

        /// <summary>
        /// A null entry reads as an empty string, since Convert.ToString returns String.Empty for
        /// null.
        /// </summary>
        public string Prefix
        {
            get { return System.Convert.ToString(vrcParameters["pa_Prefix"]); }
            set { vrcParameters["pa_Prefix"] = value; }
        }

        /// <summary>
        /// The property and its key pa_Sufix share this spelling. Changing the key string would
        /// detach the property from values already stored.
        /// </summary>
        public string Sufix
        {
            get { return System.Convert.ToString(vrcParameters["pa_Sufix"]); }
            set { vrcParameters["pa_Sufix"] = value; }
        }

        /// <summary>
        /// Same null-preserving read as MultipleProductAttribute, over pa_ProductIgnoreAttribute.
        /// </summary>
        public int? IgnoreProductAttribute
        {
            get
            {
                if (vrcParameters["pa_ProductIgnoreAttribute"] == null)
                {
                    return null;
                }
                return System.Convert.ToInt32(vrcParameters["pa_ProductIgnoreAttribute"]);
            }
            set { vrcParameters["pa_ProductIgnoreAttribute"] = value; }
        }

        public bool Multiscanning
        {
            get
            {
                // This flag and the three that follow check for null explicitly and return false
                // before converting.
                if (vrcParameters["pa_Multiscanning"] == null)
                {
                    return false;
                }
                return System.Convert.ToBoolean(vrcParameters["pa_Multiscanning"]);
            }
            set { vrcParameters["pa_Multiscanning"] = value; }
        }

        public bool UseCollector
        {
            get
            {
                if (vrcParameters["pa_UseCollector"] == null)
                {
                    return false;
                }
                return System.Convert.ToBoolean(vrcParameters["pa_UseCollector"]);
            }
            set { vrcParameters["pa_UseCollector"] = value; }
        }

        public bool ShowLineDescriptionDuringCompletion
        {
            get
            {
                if (vrcParameters["pa_ShowLineDescriptionDuringCompletion"] == null)
                {
                    return false;
                }
                return System.Convert.ToBoolean(vrcParameters["pa_ShowLineDescriptionDuringCompletion"]);
            }
            set { vrcParameters["pa_ShowLineDescriptionDuringCompletion"] = value; }
        }

        public bool AllowCompletionInRealNumbers
        {
            get
            {
                if (vrcParameters["pa_AllowCompletionInRealNumbers"] == null)
                {
                    return false;
                }
                return System.Convert.ToBoolean(vrcParameters["pa_AllowCompletionInRealNumbers"]);
            }
            set { vrcParameters["pa_AllowCompletionInRealNumbers"] = value; }
        }

        /// <summary>
        /// Both deposit settings are ints that read as 0 when unset. Person and Date use separate
        /// keys.
        /// </summary>
        public int SalesInvoiceDepositFinalOwnFieldPerson
        {
            get { return System.Convert.ToInt32(vrcParameters["pa_SalesInvoiceDepositFinalOwnFieldPerson"]); }
            set { vrcParameters["pa_SalesInvoiceDepositFinalOwnFieldPerson"] = value; }
        }

        public int SalesInvoiceDepositFinalOwnFieldDate
        {
            get { return System.Convert.ToInt32(vrcParameters["pa_SalesInvoiceDepositFinalOwnFieldDate"]); }
            set { vrcParameters["pa_SalesInvoiceDepositFinalOwnFieldDate"] = value; }
        }       
    }
}
