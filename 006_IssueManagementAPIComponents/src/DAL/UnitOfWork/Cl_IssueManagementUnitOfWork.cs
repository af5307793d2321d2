/*
 * Builds one EF6 context from a connection string and hands the same context to every repository.
 * A change made through any repository is therefore saved by Commit or by a repository's own batch
 * delete. The other methods call zzs_ism_ stored procedures. Query or Execute turns the name and
 * value pairs into an EXEC command and matching SqlParameters, and Query materializes the rows as
 * a list at once. Dispose ends the context and, with it, every repository.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using elmeTia.UnitOfWork.EntityFramework.Repository;
using IssueManagement.DAL.Repository;

namespace IssueManagement.DAL.UnitOfWork
{
    /// <summary>
    /// Jednostka pracy na jednym kontekście EF6; procedury zzs_ism_* dostają wartości jako parametry.
    /// </summary>
    public class Cl_IssueManagementUnitOfWork : I_IssueManagementUnitOfWork
    {
        /// <summary>
        /// The single context behind all repositories and procedure calls.
        /// </summary>
        private readonly Cl_IssueManagementContext vrcContext;

        public Cl_IssueManagementUnitOfWork(string vrpConnectionString)
        {
            vrcContext = new Cl_IssueManagementContext(vrpConnectionString);
            BufferRepository = new Cl_BufferRepository(vrcContext);
            SerialNumberBufferRepository = new Cl_SerialNumberBufferRepository(vrcContext);
            SerialNumberLineRepository = new Cl_SerialNumberLineRepository(vrcContext);
            BlockadeRepository = new Cl_EFRepositoryBase<ClE_Blockade, int>(vrcContext);
            DocumentRelationRepository = new Cl_EFViewRepository<ClE_DocumentRelation>(vrcContext);
            DocumentRepository = new Cl_EFViewRepository<ClE_SystemDocument>(vrcContext);
            ElmeTiaUserRepository = new Cl_EFViewRepository<ClE_ElmeTiaUserView>(vrcContext);
            ProductRepository = new Cl_EFViewRepository<ClE_ProductView>(vrcContext);
        }

        public Cl_BufferRepository BufferRepository { get; }
        public Cl_SerialNumberBufferRepository SerialNumberBufferRepository { get; }
        public Cl_SerialNumberLineRepository SerialNumberLineRepository { get; }
        public Cl_EFRepositoryBase<ClE_Blockade, int> BlockadeRepository { get; }
        public Cl_EFViewRepository<ClE_DocumentRelation> DocumentRelationRepository { get; }
        public Cl_EFViewRepository<ClE_SystemDocument> DocumentRepository { get; }
        public Cl_EFViewRepository<ClE_ElmeTiaUserView> ElmeTiaUserRepository { get; }
        public Cl_EFViewRepository<ClE_ProductView> ProductRepository { get; }

        /// <summary>
        /// Writes pending changes from every repository at once, because they share the context.
        /// </summary>
        public void Commit()
        {
            vrcContext.SaveChanges();
        }

        public bool Contains(object vrpEntity)
        {
            // Matches by reference, not by key, so an equal copy of a tracked entity returns
            // false.
            return vrcContext.ChangeTracker.Entries().Any(e => ReferenceEquals(e.Entity, vrpEntity) && e.State != EntityState.Detached);
        }

        /// <summary>
        /// Odłącza encje dodane i jeszcze nie zapisane.
        /// </summary>
        public void DetachAddedEntyty()
        {
            // ToList takes a snapshot first, because changing State alters the tracker while it is
            // being enumerated. Detached entities are then skipped by the next save.
            foreach (var vrlEntry in vrcContext.ChangeTracker.Entries().Where(e => e.State == EntityState.Added).ToList())
            {
                vrlEntry.State = EntityState.Detached;
            }
        }

        public IEnumerable<zzs_ism_ReleatedDocumentGet_Result> GetRalatedDocumentNumber(int vrpDocumentId)
            => Query<zzs_ism_ReleatedDocumentGet_Result>("zzs_ism_ReleatedDocumentGet", ("DocumentId", vrpDocumentId));

        public IEnumerable<ClE_DocumentBasicData> GetDocumentBasicData(int vrpDocumentId)
            => Query<ClE_DocumentBasicData>("zzs_ism_DocumentBasicDataGet", ("DocumentId", vrpDocumentId));

        /// <summary>
        /// Id lists travel as one comma-joined string each. For example, [3, 5, 8] becomes "3,5,8".
        /// </summary>
        public IEnumerable<ClE_DocumentData> LoadDocumentData(IEnumerable<int> vrpDocumentsIds, IEnumerable<int> vrpToCompletionFlagsIds, IEnumerable<int> vrpCompletionInProgressFlagsIds, string vrpUserName)
            => Query<ClE_DocumentData>("zzs_ism_DocumentDataGet", ("DocumentsIds", Join(vrpDocumentsIds)), ("ToCompletionFlagsIds", Join(vrpToCompletionFlagsIds)),
                ("CompletionInProgressFlagsIds", Join(vrpCompletionInProgressFlagsIds)), ("UserName", vrpUserName));

        public IEnumerable<ClE_DocumentView> DocumentViewsGet(int[] vrpDocumentTypes, bool vrpShowAutoWS, bool vrpShowRealizedSO, bool vrpShowAdvanceSalesOrder, DateTime vrpDateFrom, DateTime vrpDateTo, IEnumerable<int> vrpToCompletionFlagsIds, IEnumerable<int> vrpCompletionInProgressFlagsIds, string vrpUserName, bool vrpGetOnlyCompletingDocument, int vrpDocumentId)
            => Query<ClE_DocumentView>("zzs_ism_DocumentViewsGet", ("DocumentTypes", Join(vrpDocumentTypes)), ("ShowAutoWS", vrpShowAutoWS), ("ShowRealizedSO", vrpShowRealizedSO),
                ("ShowAdvanceSalesOrder", vrpShowAdvanceSalesOrder), ("DateFrom", vrpDateFrom), ("DateTo", vrpDateTo), ("ToCompletionFlagsIds", Join(vrpToCompletionFlagsIds)),
                ("CompletionInProgressFlagsIds", Join(vrpCompletionInProgressFlagsIds)), ("UserName", vrpUserName), ("GetOnlyCompletingDocument", vrpGetOnlyCompletingDocument), ("DocumentId", vrpDocumentId));

        /// <summary>
        /// Unlike DocumentViewsGet, document types and flags arrive already formatted as strings
        /// and are passed unchanged.
        /// </summary>
        public IEnumerable<ClE_DocumentView> DocumentViewsByFilterGet(string vrpDocumentTypes, bool vrpShowAutoWS, bool vrpShowRealizedSO, bool vrpShowAdvanceSalesOrder, DateTime vrpDateFrom, DateTime vrpDateTo, string vrpFilterFlags, int vrpCustomerId)
            => Query<ClE_DocumentView>("zzs_ism_DocumentViewsByFilterGet", ("DocumentTypes", vrpDocumentTypes), ("ShowAutoWS", vrpShowAutoWS), ("ShowRealizedSO", vrpShowRealizedSO),
                ("ShowAdvanceSalesOrder", vrpShowAdvanceSalesOrder), ("DateFrom", vrpDateFrom), ("DateTo", vrpDateTo), ("FilterFlags", vrpFilterFlags), ("CustomerId", vrpCustomerId));

        public IEnumerable<ClE_DocumentHistory> LoadDocumentHistory(IEnumerable<int> vrpDocumentsIds)
            => Query<ClE_DocumentHistory>("zzs_ism_DocumentHistoryGet", ("DocumentsIds", Join(vrpDocumentsIds)));

        public IEnumerable<ClE_HistoryData> LoadHistory(IEnumerable<int> vrpDocumentsIds)
            => Query<ClE_HistoryData>("zzs_ism_HistoryDataGet", ("DocumentsIds", Join(vrpDocumentsIds)));

        public IEnumerable<ClE_HistoryData> LoadHistoryByDocumentId(int vrpDocumentId)
            => Query<ClE_HistoryData>("zzs_ism_HistoryDataByDocumentGet", ("DocumentId", vrpDocumentId));

        public IEnumerable<ClE_UsedModuleData> GetUsedModulesData()
            => Query<ClE_UsedModuleData>("zzs_ism_UsedModulesDataGet");

        public IEnumerable<ClE_PaymentDocumentData> GetPaymentDocumentData(int vrpDocumentId)
            => Query<ClE_PaymentDocumentData>("zzs_ism_PaymentDocumentDataGet", ("DocumentId", vrpDocumentId));

        public IEnumerable<ClE_DifferentialLineData> GetDifferentialLineData(int vrpSourceDocumentId, int vrpRelatedDocumentId)
            => Query<ClE_DifferentialLineData>("zzs_ism_DifferentialLineDataGet", ("SourceDocumentId", vrpSourceDocumentId), ("RelatedDocumentId", vrpRelatedDocumentId));

        /// <summary>
        /// Execute discards the affected-row count, so the caller learns nothing about how many
        /// rows changed.
        /// </summary>
        public void DifferentialSalesOrderDataSet(int vrpDocumentId, int vrpSourceDocumentId)
            => Execute("zzs_ism_DifferentialSalesOrderDataSet", ("DocumentId", vrpDocumentId), ("SourceDocumentId", vrpSourceDocumentId));

        public void UpdateSalesOrderStatus(int vrpDocumentId, int vrpStatus, int vrpStatusEx)
            => Execute("zzs_ism_SalesOrderStatusUpdate", ("DocumentId", vrpDocumentId), ("Status", vrpStatus), ("StatusEx", vrpStatusEx));

        /// <summary>
        /// SqlQuery&lt;string&gt; reads the first column, and FirstOrDefault gives null when the
        /// procedure returns no rows.
        /// </summary>
        public string GetCustomerAddress(int vrpDocumentId, int vrpCustomerId, int vrpAddressPriority, int vrpDocumentTypeOwnFieldNo, string vrpAdditionalAddressOwnFieldName)
            => Query<string>("zzs_ism_CustomerAddressGet", ("DocumentId", vrpDocumentId), ("CustomerId", vrpCustomerId), ("AddressPriority", vrpAddressPriority),
                ("DocumentTypeOwnFieldNo", vrpDocumentTypeOwnFieldNo), ("AdditionalAddressOwnFieldName", vrpAdditionalAddressOwnFieldName)).FirstOrDefault();

        /// <summary>
        /// After this, the repositories hold a disposed context and can't be used.
        /// </summary>
        public void Dispose()
        {
            vrcContext.Dispose();
        }

        /// <summary>
        /// A null list becomes an empty string rather than a NULL parameter.
        /// </summary>
        private static string Join(IEnumerable<int> vrpIds) => vrpIds == null ? string.Empty : string.Join(",", vrpIds);

        /// <summary>
        /// ToList runs the query here, so results are read before the method returns and later
        /// changes to the context don't affect them.
        /// </summary>
        private List<T> Query<T>(string vrpProcedure, params (string Name, object Value)[] vrpParameters)
            => vrcContext.Database.SqlQuery<T>(Command(vrpProcedure, vrpParameters), Parameters(vrpParameters)).ToList();

        private void Execute(string vrpProcedure, params (string Name, object Value)[] vrpParameters)
            => vrcContext.Database.ExecuteSqlCommand(Command(vrpProcedure, vrpParameters), Parameters(vrpParameters));

        private static string Command(string vrpProcedure, (string Name, object Value)[] vrpParameters)
            => "EXEC " + vrpProcedure + " " + string.Join(", ", vrpParameters.Select(p => "@" + p.Name));

        /// <summary>
        /// A null value becomes DBNull.Value, because ADO.NET treats a null value as a parameter
        /// that was not supplied.
        /// </summary>
        private static object[] Parameters((string Name, object Value)[] vrpParameters)
            => vrpParameters.Select(p => (object)new SqlParameter("@" + p.Name, p.Value ?? DBNull.Value)).ToArray();
    }
}
