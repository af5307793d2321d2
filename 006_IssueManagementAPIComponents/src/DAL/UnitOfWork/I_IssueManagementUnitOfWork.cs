/*
 * Describes the completion unit of work. It exposes repositories that share one context, saving
 * and change-tracking helpers, and typed calls to the zzs_ism_ procedures. Callers dispose it to
 * end the context.
 */
using System;
using System.Collections.Generic;
using elmeTia.UnitOfWork.EntityFramework.Repository;
using IssueManagement.DAL.Repository;

namespace IssueManagement.DAL.UnitOfWork
{
    /// <summary>
    /// Jednostka pracy kompletacji: repozytoria tabel modułu i procedury, które czyta.
    /// </summary>
    public interface I_IssueManagementUnitOfWork : IDisposable
    {
        Cl_BufferRepository BufferRepository { get; }
        Cl_SerialNumberBufferRepository SerialNumberBufferRepository { get; }
        Cl_SerialNumberLineRepository SerialNumberLineRepository { get; }
        Cl_EFRepositoryBase<ClE_Blockade, int> BlockadeRepository { get; }
        Cl_EFViewRepository<ClE_DocumentRelation> DocumentRelationRepository { get; }
        Cl_EFViewRepository<ClE_SystemDocument> DocumentRepository { get; }
        Cl_EFViewRepository<ClE_ElmeTiaUserView> ElmeTiaUserRepository { get; }
        Cl_EFViewRepository<ClE_ProductView> ProductRepository { get; }

        /// <summary>
        /// Saves pending changes from all repositories together.
        /// </summary>
        void Commit();
        /// <summary>
        /// True only for the same object instance when it is tracked and not detached.
        /// </summary>
        bool Contains(object vrpEntity);
        /// <summary>
        /// Drops pending inserts, so a later Commit won't write them.
        /// </summary>
        void DetachAddedEntyty();

        IEnumerable<zzs_ism_ReleatedDocumentGet_Result> GetRalatedDocumentNumber(int vrpDocumentId);
        IEnumerable<ClE_DocumentBasicData> GetDocumentBasicData(int vrpDocumentId);
        /// <summary>
        /// Id lists may be null, which is sent as an empty string.
        /// </summary>
        IEnumerable<ClE_DocumentData> LoadDocumentData(IEnumerable<int> vrpDocumentsIds, IEnumerable<int> vrpToCompletionFlagsIds, IEnumerable<int> vrpCompletionInProgressFlagsIds, string vrpUserName);
        IEnumerable<ClE_DocumentView> DocumentViewsGet(int[] vrpDocumentTypes, bool vrpShowAutoWS, bool vrpShowRealizedSO, bool vrpShowAdvanceSalesOrder, DateTime vrpDateFrom, DateTime vrpDateTo, IEnumerable<int> vrpToCompletionFlagsIds, IEnumerable<int> vrpCompletionInProgressFlagsIds, string vrpUserName, bool vrpGetOnlyCompletingDocument, int vrpDocumentId);
        /// <summary>
        /// The string parameters are sent unchanged, so callers format document types and flags
        /// themselves.
        /// </summary>
        IEnumerable<ClE_DocumentView> DocumentViewsByFilterGet(string vrpDocumentTypes, bool vrpShowAutoWS, bool vrpShowRealizedSO, bool vrpShowAdvanceSalesOrder, DateTime vrpDateFrom, DateTime vrpDateTo, string vrpFilterFlags, int vrpCustomerId);
        IEnumerable<ClE_DocumentHistory> LoadDocumentHistory(IEnumerable<int> vrpDocumentsIds);
        IEnumerable<ClE_HistoryData> LoadHistory(IEnumerable<int> vrpDocumentsIds);
        IEnumerable<ClE_HistoryData> LoadHistoryByDocumentId(int vrpDocumentId);
        IEnumerable<ClE_UsedModuleData> GetUsedModulesData();
        IEnumerable<ClE_PaymentDocumentData> GetPaymentDocumentData(int vrpDocumentId);
        IEnumerable<ClE_DifferentialLineData> GetDifferentialLineData(int vrpSourceDocumentId, int vrpRelatedDocumentId);
        /// <summary>
        /// Writes through a procedure and returns no result.
        /// </summary>
        void DifferentialSalesOrderDataSet(int vrpDocumentId, int vrpSourceDocumentId);
        void UpdateSalesOrderStatus(int vrpDocumentId, int vrpStatus, int vrpStatusEx);
        /// <summary>
        /// Returns the first value found, or null when the procedure returns nothing.
        /// </summary>
        string GetCustomerAddress(int vrpDocumentId, int vrpCustomerId, int vrpAddressPriority, int vrpDocumentTypeOwnFieldNo, string vrpAdditionalAddressOwnFieldName);
    }
}
