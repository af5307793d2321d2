/*
 * Exposes the document flag settings of a Cl_IssueManagementParameters object as nullable
 * integers, plus one boolean switch. Each property reads or writes one key straight through the
 * parent's indexer, so this class stores no values and every instance over the same parent sees
 * the same data. The flags come in four states, to completion, completing, rejected and finished,
 * for each of the SO, WS, SI, BillOfSale, GIN and WT document kinds. A stored null stays null on
 * read, and writing null stores null.
 */
using System;

namespace IssueManagementAPI.Components.Parameters.Groups
{
    /// <summary>
    /// Instances come from Cl_IssueManagementParameters.AddionalParameters, which builds a new one
    /// on every access.
    /// </summary>
    public class Cl_AddionalParameters
    {
        /// <summary>
        /// The class's only state is this reference, fixed at construction. The parent's Init
        /// registers every int? key used below with a null default.
        /// </summary>
        private readonly Cl_IssueManagementParameters vrcParameters;

        /// <summary>
        /// Keeps the reference only; no values are read at construction, so each property sees the
        /// parent's value at the moment it is called.
        /// </summary>
        public Cl_AddionalParameters(Cl_IssueManagementParameters vrpParameters)
        {
            this.vrcParameters = vrpParameters;
        }

        /// <summary>
        /// The SO properties use the unprefixed keys pa_ToCompletionFlag, pa_CompletingFlag,
        /// pa_RejectedFlag and pa_FinishedFlag. The keys for the other document kinds carry their
        /// prefix.
        /// </summary>
        public int? SOToCompletionFlag
        {
            get
            {
                var result = vrcParameters["pa_ToCompletionFlag"];
                // Null is tested first because Convert.ToInt32 would turn null into 0, which could
                // not be told apart from a stored flag 0. A stored 5 or "5" reads as 5. A
                // non-numeric string throws FormatException, and a value outside the int range
                // throws OverflowException.
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                // A null int? boxes to a null reference, so clearing a flag stores null and the
                // getter then returns null again.
                vrcParameters["pa_ToCompletionFlag"] = value;
            }
        }
        public int? SOCompletingFlag
        {
            get
            {
                var result = vrcParameters["pa_CompletingFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                vrcParameters["pa_CompletingFlag"] = value;
            }
        }
        public int? SORejectedFlag
        {
            get
            {
                var result = vrcParameters["pa_RejectedFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                vrcParameters["pa_RejectedFlag"] = value;
            }
        }
        public int? SOFinishedFlag
        {
            get
            {
                var result = vrcParameters["pa_FinishedFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                vrcParameters["pa_FinishedFlag"] = value;
            }
        }

        /// <summary>
        /// The WS keys follow the same null-preserving read and raw write as the SO ones.
        /// </summary>
        public int? WSToCompletionFlag
        {
            get
            {
                var result = vrcParameters["pa_WSToCompletionFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                vrcParameters["pa_WSToCompletionFlag"] = value;
            }
        }
        public int? WSCompletingFlag
        {
            get
            {
                var result = vrcParameters["pa_WSCompletingFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                vrcParameters["pa_WSCompletingFlag"] = value;
            }
        }
        public int? WSRejectedFlag
        {
            get
            {
                var result = vrcParameters["pa_WSRejectedFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                vrcParameters["pa_WSRejectedFlag"] = value;
            }
        }
        public int? WSFinishedFlag
        {
            get
            {
                var result = vrcParameters["pa_WSFinishedFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                vrcParameters["pa_WSFinishedFlag"] = value;
            }
        }

        /// <summary>
        /// The SI keys use the same four-state pattern and conversion as SO and WS.
        /// </summary>
        public int? SIToCompletionFlag
        {
            get
            {
                var result = vrcParameters["pa_SIToCompletionFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                vrcParameters["pa_SIToCompletionFlag"] = value;
            }
        }
        public int? SICompletingFlag
        {
            get
            {
                var result = vrcParameters["pa_SICompletingFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                vrcParameters["pa_SICompletingFlag"] = value;
            }
        }
        public int? SIRejectedFlag
        {
            get
            {
                var result = vrcParameters["pa_SIRejectedFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                vrcParameters["pa_SIRejectedFlag"] = value;
            }
        }
        public int? SIFinishedFlag
        {
            get
            {
                var result = vrcParameters["pa_SIFinishedFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                vrcParameters["pa_SIFinishedFlag"] = value;
            }
        }

        /// <summary>
        /// The BillOfSale keys use the same four states, with null kept as null on read.
        /// </summary>
        public int? BillOfSaleToCompletionFlag
        {
            get
            {
                var result = vrcParameters["pa_BillOfSaleToCompletionFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                vrcParameters["pa_BillOfSaleToCompletionFlag"] = value;
            }
        }
        public int? BillOfSaleCompletingFlag
        {
            get
            {
                var result = vrcParameters["pa_BillOfSaleCompletingFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                vrcParameters["pa_BillOfSaleCompletingFlag"] = value;
            }
        }
        public int? BillOfSaleRejectedFlag
        {
            get
            {
                var result = vrcParameters["pa_BillOfSaleRejectedFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                vrcParameters["pa_BillOfSaleRejectedFlag"] = value;
            }
        }
        public int? BillOfSaleFinishedFlag
        {
            get
            {
                var result = vrcParameters["pa_BillOfSaleFinishedFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                vrcParameters["pa_BillOfSaleFinishedFlag"] = value;
            }
        }

        /// <summary>
        /// This is the one bool here. Convert.ToBoolean reads a null value as false, and Init gives
        /// the key a default of false.
        /// </summary>
        public bool ChangeFlagOnParentOrChildDocument
        {
            get
            {
                return Convert.ToBoolean(vrcParameters["pa_ChangeFlagOnParentOrChildDocument"]);
            }
            set { vrcParameters["pa_ChangeFlagOnParentOrChildDocument"] = value; }
        }

        /// <summary>
        /// Declaring result as System.Object behaves the same as var above. The GIN and WT
        /// properties below keep the same null check before Convert.ToInt32.
        /// </summary>
        public int? GINToCompletionFlag
        {
            get
            {
                System.Object result = this.vrcParameters["pa_GINToCompletionFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                this.vrcParameters["pa_GINToCompletionFlag"] = value;
            }
        }

        public int? GINCompletingFlag
        {
            get
            {
                System.Object result = this.vrcParameters["pa_GINCompletingFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                this.vrcParameters["pa_GINCompletingFlag"] = value;
            }
        }

        public int? GINFinishedFlag
        {
            get
            {
                System.Object result = this.vrcParameters["pa_GINFinishedFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                this.vrcParameters["pa_GINFinishedFlag"] = value;
            }
        }

        public int? GINRejectedFlag
        {
            get
            {
                System.Object result = this.vrcParameters["pa_GINRejectedFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                this.vrcParameters["pa_GINRejectedFlag"] = value;
            }
        }

        /// <summary>
        /// The WT keys repeat the GIN pattern: read once, keep null as null, otherwise convert to
        /// int.
        /// </summary>
        public int? WTToCompletionFlag
        {
            get
            {
                System.Object result = this.vrcParameters["pa_WTToCompletionFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                this.vrcParameters["pa_WTToCompletionFlag"] = value;
            }
        }

        public int? WTCompletingFlag
        {
            get
            {
                System.Object result = this.vrcParameters["pa_WTCompletingFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                this.vrcParameters["pa_WTCompletingFlag"] = value;
            }
        }

        public int? WTFinishedFlag
        {
            get
            {
                System.Object result = this.vrcParameters["pa_WTFinishedFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                this.vrcParameters["pa_WTFinishedFlag"] = value;
            }
        }

        /// <summary>
        /// Like every int? property here, the setter writes the nullable value back unchanged and
        /// does not check it against any range.
        /// </summary>
        public int? WTRejectedFlag
        {
            get
            {
                System.Object result = this.vrcParameters["pa_WTRejectedFlag"];
                return (result == null) ? null : (int?)Convert.ToInt32(result);
            }
            set
            {
                this.vrcParameters["pa_WTRejectedFlag"] = value;
            }
        }
}

    
}
