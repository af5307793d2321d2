/*
 * Builds document entities by combining two injected loaders: one supplies document ids and view
 * rows, the other supplies completion history. Each public load method follows the same path. It
 * asks the document loader for ids matching the configured types and flags, then fetches history
 * for those ids. It optionally splits the ids by whether a history record is present, fetches the
 * view rows, and merges views with history in CreateDocuments. The type list and the three Show
 * flags are set from parameters in the constructor and read on every query, while
 * ConnectedDocumentsGet instead runs a stored procedure against a caller-supplied connection
 * string.
 */
using elmeTia.Document.Utilities;
using IssueManagement.DAL;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.Manager.Helpers;
using IssueManagementAPI.Components.Parameters;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace IssueManagementAPI.Components.DocumentsUtilities.Manager
{
    /// <summary>
    /// Klasa zarządzająca dokumentami
    /// </summary>
    public class ClM_Document : I_DocumentManager
    {
        #region Private fields

        /// <summary>
        /// Loader dokumentów bezpośrednio z bazy danych
        /// </summary>
        private readonly I_DatabaseDocumentLoader vrcDatabaseDocumentLoader;

        /// <summary>
        /// Loader historii dokumentów bezpośrednio z bazy danych
        /// </summary>
        private readonly I_DatabaseDocumentHistoryLoader vrcDatabaseDocumentHistoryLoader;

        #endregion

        #region Properties

        /// <summary>
        /// Typy dokumentów, które mają być wykorzystywane przez manager
        /// </summary>
        public List<E_Type> DocumentTypes { get; set; }

        /// <summary>
        /// Flaga czy autowydania powinny być uwzględnione w zbiorze danych udostepnianych przez manager
        /// </summary>
        public bool ShowAutoWS { get; set; }

        /// <summary>
        /// Set from the parameters in the constructor and passed unchanged, alongside ShowAutoWS
        /// and ShowRealizeSO, to every id query made through the document loader.
        /// </summary>
        public bool ShowAdvanceSalesOrder { get; set; }

        /// <summary>
        /// Like the other flags it is public and settable, so a change after construction affects
        /// all later load calls.
        /// </summary>
        public bool ShowRealizeSO { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the two loaders and derives the manager's filters once from
        /// vrpParameters.DocumentsParameters. The parameters object itself is not kept, so later
        /// changes to it are not seen here.
        /// </summary>
        public ClM_Document(I_DatabaseDocumentLoader vrpDatabaseDocumentLoader, I_DatabaseDocumentHistoryLoader vrpDatabaseDocumentHistoryLoader, I_IssueManagementParameters vrpParameters)
        {
            vrcDatabaseDocumentLoader = vrpDatabaseDocumentLoader;
            vrcDatabaseDocumentHistoryLoader = vrpDatabaseDocumentHistoryLoader;

            // Types are appended in a fixed order, one for each enabled switch. For example,
            // ShowReceipt and ShowSalesOrder on gives [Receipt, SalesOrder]. With every switch off
            // the list stays empty and is still passed to the loader as is.
            DocumentTypes = new List<E_Type>();
            if (vrpParameters.DocumentsParameters.ShowReceipt)
            {
                DocumentTypes.Add(E_Type.Receipt);
            }

            if (vrpParameters.DocumentsParameters.ShowSalesInvoice)
            {
                DocumentTypes.Add(E_Type.SalesInvoice);
            }
            if (vrpParameters.DocumentsParameters.ShowSalesOrder)
            {
                DocumentTypes.Add(E_Type.SalesOrder);
            }
            if (vrpParameters.DocumentsParameters.ShowWarehouseShipment)
            {
                DocumentTypes.Add(E_Type.WarehouseShipment);
            }
            if (vrpParameters.DocumentsParameters.ShowWarehouseTransfer)
            {
                DocumentTypes.Add(E_Type.WarehouseTransfer);
            }
            if (vrpParameters.DocumentsParameters.ShowGoodIssueNote)
            {
                DocumentTypes.Add(E_Type.GoodsIssueNote);
            }
            // The three flags are copied, not read later, so they reflect the parameters as they
            // were at construction time.
            ShowAutoWS = vrpParameters.DocumentsParameters.ShowAutoWarehouseShipment;
            ShowRealizeSO = vrpParameters.DocumentsParameters.ShowRealizeSalesOrder;
            ShowAdvanceSalesOrder = vrpParameters.DocumentsParameters.ShowAdvanceSalesOrder;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Maps each view row to a ClE_Document in the order the rows arrive, attaching history
        /// when one matches by DocumentId. Rows without a match keep default Status, StartDate,
        /// EndDate and User. Histories whose id has no view row are ignored, which is why callers
        /// can pass the full history list.
        /// </summary>
        private IEnumerable<ClE_Document> CreateDocuments(IEnumerable<ClE_DocumentData> vrpDocumentViews, IEnumerable<Cl_DocumentHistory> vrpDocumentHistories)
        {
            List<ClE_Document> vrlDocuments = new List<ClE_Document>();

            foreach (ClE_DocumentData vrlDocumentView in vrpDocumentViews)
            {
                // SingleOrDefault throws InvalidOperationException if two history entries carry
                // the same DocumentId. The lookup scans the whole history sequence for each row,
                // so the cost grows with rows times histories.
                Cl_DocumentHistory vrlHistory = vrpDocumentHistories.SingleOrDefault(h => h.DocumentId == vrlDocumentView.DocumentId);

                // Description and Remarks are both filled from DocumentRemarks. Number is
                // DocumentNumber turned into text, while FullNumber is copied as given.
                ClE_Document vrlDocument = new ClE_Document
                {
                    Id = vrlDocumentView.DocumentId,
                    Number = vrlDocumentView.DocumentNumber.ToString(),
                    FullNumber = vrlDocumentView.DocumentFullNumber,
                    DraftDate = vrlDocumentView.DocumentDateIssued,
                    Drafted = vrlDocumentView.DocumentPersonIssued,
                    ValueNet = vrlDocumentView.DocumentNetValue,
                    ValueGross = vrlDocumentView.DocumentGrossValue,
                    Type = vrlDocumentView.DocumentType,
                    SubType = vrlDocumentView.DocumentSubType,
                    DocumentRelativeId = Convert.ToInt32(vrlDocumentView.DocumentRelativeDocumentId),
                    DocumentRelative = vrlDocumentView.DocumentRelativeDocumentFullNumber,
                    DocumentRelativeType = Convert.ToInt32(vrlDocumentView.DocumentRelativeDocumentType),
                    CustomerFullName = vrlDocumentView.CustomerFullName,
                    CustomerId = Convert.ToInt32(vrlDocumentView.CustomerId), // Potrzebne na froncie do przejścia do karty kontrahenta
                    CustomerSymbol = vrlDocumentView.CustomerSymbol,
                    FlagId = Convert.ToInt32(vrlDocumentView.FlagId),
                    FlagText = vrlDocumentView.FlagText,
                    PriorityId = Convert.ToInt32(vrlDocumentView.Priority),
                    Description = vrlDocumentView.DocumentRemarks,
                    WarehouseId = Convert.ToInt32(vrlDocumentView.DocumentWarehouseId),
                    DateEndDelivery = vrlDocumentView.DocumentEndDate,
                    DocumentStatus = vrlDocumentView.DocumentStatus,
                    IsBlocked = Convert.ToBoolean(vrlDocumentView.IsBlockade),
                    AllowSaveIncomplete = Convert.ToBoolean(vrlDocumentView.AllowSaveIncomplete),
                    GenerateDocumentType = vrlDocumentView.GenerateDocumentType,
                    ShipmentTemplate = vrlDocumentView.ShipmentTemplate,
                    ShipmentTemplateId = vrlDocumentView.ShipmentTemplateId,
                    AdditionalTextValue1 = vrlDocumentView.AdditionalTextValue1,
                    Remarks = vrlDocumentView.DocumentRemarks,
                    OriginalNumber = vrlDocumentView.DocumentOriginalNumber,
                    TrVat =vrlDocumentView.TrVat
                };
                // An entry can exist with a null History, and such a document gets no completion
                // data. The Load methods use the same non-null History test to split completed
                // from uncompleted ids.
                if (vrlHistory != null && vrlHistory.History != null)
                {
                    vrlDocument.Status = Convert.ToByte(vrlHistory.History.StatusId);
                    vrlDocument.StartDate = vrlHistory.History.StartDate;
                    vrlDocument.EndDate = vrlHistory.History.EndDate;
                    // User is the first and last name joined by one space; first name A and last
                    // name B give "A B".
                    vrlDocument.User = vrlHistory.User.us_firstname + " " + vrlHistory.User.us_lastname;
                }

                vrlDocuments.Add(vrlDocument);
            }

            return vrlDocuments;
        }
        #endregion
        #region Public methods

        /// <summary>
        /// Looks up one document by id without passing DocumentTypes or the Show flags to the
        /// loaders. Returns null when the view loader yields no row, and SingleOrDefault throws if
        /// it yields more than one.
        /// </summary>
        public ClE_Document LoadDocument(int vrpDocumentId)
        {
            // Both lists are materialised with ToList so each loader query runs once here rather
            // than on every enumeration.
            IEnumerable<Cl_DocumentHistory> vrlDocumentHistories = vrcDatabaseDocumentHistoryLoader.LoadDocumentHistory(new[] { vrpDocumentId }).ToList();

            IEnumerable<ClE_DocumentData> vrlDocumentViews = vrcDatabaseDocumentLoader.GetDocumentViews(new[] { vrpDocumentId }).ToList();

            return CreateDocuments(vrlDocumentViews, vrlDocumentHistories).SingleOrDefault();
        }

        /// <summary>
        /// Unlike the int overload, the id lookup receives the configured types and flags along
        /// with the full number.
        /// </summary>
        public ClE_Document LoadDocument(string vrpDocumentFullNumber)
        {
            int vrlDocumentId = vrcDatabaseDocumentLoader.GetDocumentIdByFullNumber(DocumentTypes, ShowAutoWS, vrpDocumentFullNumber, ShowRealizeSO, ShowAdvanceSalesOrder);

            // An id of 0 is treated as not found, and null is returned before any history or view
            // query is made.
            if (vrlDocumentId == 0)
            {
                return null;
            }

            IEnumerable<Cl_DocumentHistory> vrlDocumentHistories = vrcDatabaseDocumentHistoryLoader.LoadDocumentHistory(new[] { vrlDocumentId }).ToList();

            IEnumerable<ClE_DocumentData> vrlDocumentViews = vrcDatabaseDocumentLoader.GetDocumentViews(new[] { vrlDocumentId }).ToList();

            // FirstOrDefault is used here, so duplicate view rows for the id yield the first one
            // instead of throwing.
            return CreateDocuments(vrlDocumentViews, vrlDocumentHistories).FirstOrDefault();
        }

        /// <summary>
        /// A document counts as completed when its id has a history entry whose History is not
        /// null.
        /// </summary>
        public IEnumerable<ClE_Document> LoadCompletedDocuments(DateTime? vrpDateFrom = null, DateTime? vrpDateTo = null)
        {

            IEnumerable<int> vrlValidDocuments = vrcDatabaseDocumentLoader.LoadValidDocumentsIds(DocumentTypes, ShowAutoWS, vrpDateFrom, vrpDateTo, ShowRealizeSO, ShowAdvanceSalesOrder).ToList();

            IEnumerable<Cl_DocumentHistory> vrlDocumentHistories = vrcDatabaseDocumentHistoryLoader.LoadDocumentHistory(vrlValidDocuments).ToList();
            // This filter is lazy and runs when GetDocumentViews enumerates it, after the
            // histories are already loaded. For ids [1,2,3] with a non-null History only for 2,
            // the result is [2].
            IEnumerable<int> vrlCompletedDocuments = vrlValidDocuments.Where(d => vrlDocumentHistories.Where(h => h.History != null).Select(h => h.DocumentId).Contains(d));

            IEnumerable<ClE_DocumentData> vrlDocumentViews = vrcDatabaseDocumentLoader.GetDocumentViews(vrlCompletedDocuments).ToList();

            // The full history list is passed, but CreateDocuments only uses entries matching the
            // loaded views.
            return CreateDocuments(vrlDocumentViews, vrlDocumentHistories);
        }

        /// <summary>
        /// Returns valid documents that lack a non-null history record. The flag id lists, user
        /// name and document id are forwarded to the id query, and their defaults (null, empty
        /// string, 0) are passed through unchanged.
        /// </summary>
        public IEnumerable<ClE_Document> LoadUncompletedDocuments(DateTime? vrpDateFrom = null, DateTime? vrpDateTo = null, IEnumerable<int> vrpToCompletionFlagsIds = null, IEnumerable<int> vrpCompletionInProgressFlagsIds = null, string vrpUserName = "", int vrpDocumentId = 0)
        {
            IEnumerable<int> vrlValidDocuments = vrcDatabaseDocumentLoader.LoadValidDocumentsIds(DocumentTypes, ShowAutoWS, vrpDateFrom, vrpDateTo, ShowRealizeSO, ShowAdvanceSalesOrder, vrpToCompletionFlagsIds, vrpCompletionInProgressFlagsIds, vrpUserName, false, vrpDocumentId).ToList();

            IEnumerable<Cl_DocumentHistory> vrlDocumentHistories = vrcDatabaseDocumentHistoryLoader.LoadDocumentHistory(vrlValidDocuments).ToList();
            // This is the inverse of the completed filter: with ids [1,2,3] and a non-null History
            // only for 2, the result is [1,3]. These documents get no status fields from
            // CreateDocuments, since any history entry they have has a null History.
            IEnumerable<int> vrlUncompletedDocuments = vrlValidDocuments.Where(d => !vrlDocumentHistories.Where(h => h.History != null).Select(h => h.DocumentId).Contains(d));

            IEnumerable<ClE_DocumentData> vrlDocumentViews = vrcDatabaseDocumentLoader.GetDocumentViews(vrlUncompletedDocuments).ToList();

            return CreateDocuments(vrlDocumentViews, vrlDocumentHistories);
        }

        /// <summary>
        /// Uses the same split as LoadUncompletedDocuments. The id query gets null for the
        /// to-completion flags, an empty user name, and true in the position where
        /// LoadUncompletedDocuments passes false.
        /// </summary>
        public IEnumerable<ClE_Document> LoadCompletingDocuments(DateTime? vrpDateFrom = null, DateTime? vrpDateTo = null, IEnumerable<int> vrpCompletionInProgressFlagsIds = null)
        {

            IEnumerable<int> vrlValidDocuments = vrcDatabaseDocumentLoader.LoadValidDocumentsIds(DocumentTypes, ShowAutoWS, vrpDateFrom, vrpDateTo, ShowRealizeSO, ShowAdvanceSalesOrder, null, vrpCompletionInProgressFlagsIds, "", true).ToList();

            IEnumerable<Cl_DocumentHistory> vrlDocumentHistories = vrcDatabaseDocumentHistoryLoader.LoadDocumentHistory(vrlValidDocuments).ToList();
            IEnumerable<int> vrlUncompletedDocuments = vrlValidDocuments.Where(d => !vrlDocumentHistories.Where(h => h.History != null).Select(h => h.DocumentId).Contains(d));

            IEnumerable<ClE_DocumentData> vrlDocumentViews = vrcDatabaseDocumentLoader.GetDocumentViews(vrlUncompletedDocuments).ToList();

            return CreateDocuments(vrlDocumentViews, vrlDocumentHistories);
        }

        /// <summary>
        /// No completion split is done here. Every valid id in the date range is returned, with
        /// status fields filled only where a non-null history exists.
        /// </summary>
        public IEnumerable<ClE_Document> LoadAllDocuments(DateTime? vrpDateFrom = null, DateTime? vrpDateTo = null)
        {
            IEnumerable<int> vrlAllDocuments = vrcDatabaseDocumentLoader.LoadValidDocumentsIds(DocumentTypes, ShowAutoWS, vrpDateFrom, vrpDateTo, ShowRealizeSO, ShowAdvanceSalesOrder).ToList();

            IEnumerable<Cl_DocumentHistory> vrlDocumentHistories = vrcDatabaseDocumentHistoryLoader.LoadDocumentHistory(vrlAllDocuments).ToList();

            IEnumerable<ClE_DocumentData> vrlDocumentViews = vrcDatabaseDocumentLoader.GetDocumentViews(vrlAllDocuments).ToList();

            return CreateDocuments(vrlDocumentViews, vrlDocumentHistories);
        }

        /// <summary>
        /// Works like LoadAllDocuments but calls the loader's filter query, which also receives the
        /// flag ids and customer id. The defaults of 0 and null are forwarded unchanged.
        /// </summary>
        public IEnumerable<ClE_Document> LoadAllDocumentsByFilter(DateTime? vrpDateFrom = null, DateTime? vrpDateTo = null, int vrpCustomerId = 0, IEnumerable<int> vrpFlagFilter = null)
        {
            IEnumerable<int> vrlAllDocuments = vrcDatabaseDocumentLoader.LoadValidDocumentsIdsByFilter(DocumentTypes, ShowAutoWS, vrpDateFrom, vrpDateTo, ShowRealizeSO, ShowAdvanceSalesOrder, vrpFlagFilter, vrpCustomerId).ToList();

            IEnumerable<Cl_DocumentHistory> vrlDocumentHistories = vrcDatabaseDocumentHistoryLoader.LoadDocumentHistory(vrlAllDocuments).ToList();

            IEnumerable<ClE_DocumentData> vrlDocumentViews = vrcDatabaseDocumentLoader.GetDocumentViews(vrlAllDocuments).ToList();
            
            return CreateDocuments(vrlDocumentViews, vrlDocumentHistories);
        }

        /// <summary>
        /// Runs the zzs_ism_GetConnectedDocuments stored procedure on its own connection built from
        /// vrpConnectionString, without the injected loaders. Returns the dok_Id of each row in
        /// reader order.
        /// </summary>
        public IEnumerable<int> ConnectedDocumentsGet(string vrpConnectionString, int vrpDocumentId, bool vrpOmittedSalesOrder)
        {
            List<int> vrlConnectedDocuments = new List<int>();
            using (SqlCommand vrlSqlCommand = new SqlCommand("zzs_ism_GetConnectedDocuments"))
            {
                vrlSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter vrlSqlParameterDocumentId = new SqlParameter("@dok_id", System.Data.SqlDbType.Int);
                vrlSqlParameterDocumentId.Direction = System.Data.ParameterDirection.Input;

                SqlParameter vrlSqlParameterOmmitedSalesOrder = new SqlParameter("@OmittedSalesOrders", System.Data.SqlDbType.Bit);
                vrlSqlParameterOmmitedSalesOrder.Direction = System.Data.ParameterDirection.Input;

                vrlSqlCommand.Parameters.Add(vrlSqlParameterDocumentId);
                vrlSqlCommand.Parameters.Add(vrlSqlParameterOmmitedSalesOrder);



                // The parameters are created before the connection exists, and their values are
                // assigned only after it is opened.
                using (SqlConnection vrlSqlConnection = new SqlConnection(vrpConnectionString))
                {
                    vrlSqlCommand.Connection = vrlSqlConnection;
                    vrlSqlConnection.Open();

                    vrlSqlParameterDocumentId.Value = vrpDocumentId;
                    vrlSqlParameterOmmitedSalesOrder.Value = vrpOmittedSalesOrder;

                    using (var vrlSqlReader = vrlSqlCommand.ExecuteReader())
                    {
                        while (vrlSqlReader.Read())
                        {
                            int vrlDocumentId = 0;
                            // A DBNull dok_Id is still added, as 0, so the list keeps one entry
                            // per row and can contain zeros.
                            if (vrlSqlReader["dok_Id"] != DBNull.Value) vrlDocumentId = Convert.ToInt32(vrlSqlReader["dok_Id"]);

                            vrlConnectedDocuments.Add(vrlDocumentId);
                        }

                        // The explicit Close calls do what the enclosing using blocks also do on
                        // exit, including when an exception is thrown.
                        vrlSqlReader.Close();
                    }
                    vrlSqlConnection.Close();
                }
            }
            return vrlConnectedDocuments;
        }

        /// <summary>
        /// Delegates to the loader's GetRelatedDocuments and returns its string unchanged, without
        /// passing the type list or the Show flags.
        /// </summary>
        public string LoadRelatedDocument(int vrpDocument)
        {
            return vrcDatabaseDocumentLoader.GetRelatedDocuments(vrpDocument);
        }

        #endregion        
    }
}
