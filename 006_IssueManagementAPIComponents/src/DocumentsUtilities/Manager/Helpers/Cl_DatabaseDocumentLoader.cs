/*
 * Loads document data, document views and related document ids through the injected
 * issue-management unit of work. The public id loaders call the private view builders, which turn
 * missing date bounds into the SQL Server datetime minimum and maximum dates before querying, then
 * keep only the view ids. The filter-based path passes document types and flag ids to the unit of
 * work as comma-separated strings, while the other path passes an int array and flag collections.
 * GetRelatedDocuments builds a comma-separated id string from the document relation repository,
 * with a separate sibling lookup for retail invoices that have a parent.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using IssueManagement.DAL;
using IssueManagement.DAL.UnitOfWork;
using elmeTia.Document.Utilities;
using elmeTia.Utilities;

namespace IssueManagementAPI.Components.DocumentsUtilities.Manager.Helpers
{
    public class Cl_DatabaseDocumentLoader : I_DatabaseDocumentLoader
    {
        private readonly I_IssueManagementUnitOfWork vrcUnitOfWork;

        public Cl_DatabaseDocumentLoader(I_IssueManagementUnitOfWork vrpUnitOfWork)
        {
            vrcUnitOfWork = vrpUnitOfWork;
        }

        /// <summary>
        /// Passes every argument straight to the unit of work, which may receive null flag
        /// collections and an empty user name when the defaults are used.
        /// </summary>
        public IEnumerable<ClE_DocumentData> GetDocumentViews(
            IEnumerable<int> vrpDocumentsToLoad,
            IEnumerable<int> vrpToCompletionFlagsIds = null,
            IEnumerable<int> vrpCompletionInProgressFlagsIds = null,
            string vrpUserName = "")
        {
             return vrcUnitOfWork.LoadDocumentData(vrpDocumentsToLoad, vrpToCompletionFlagsIds, vrpCompletionInProgressFlagsIds, vrpUserName);
        }

        public IEnumerable<int> LoadValidDocumentsIds(
            IEnumerable<E_Type> vrpDocumentTypes,
            bool vrpShowAutoWS,
            DateTime? vrpDateFrom,
            DateTime? vrpDateTo,
            bool vrpShowRealizedSO,
            bool vrpShowAdvanceSalesOrder,
            IEnumerable<int> vrpToCompletionFlagsIds,
            IEnumerable<int> vrpCompletionInProgressFlagsIds,
            string vrpUserName = "",
            bool vrpGetOnlyCompletingDocuments = false,
            int vrpDocumentId = 0)
        {
            // ToList runs the view query here, so the caller gets the ids already loaded rather
            // than a deferred query.
            return GetDocumentViews(vrpDocumentTypes, vrpShowAutoWS, vrpDateFrom, vrpDateTo, vrpShowRealizedSO, vrpShowAdvanceSalesOrder, vrpToCompletionFlagsIds, vrpCompletionInProgressFlagsIds, vrpUserName, vrpGetOnlyCompletingDocuments, vrpDocumentId)
                .Select(d => d.Id)
                .ToList();
        }

        public IEnumerable<int> LoadValidDocumentsIdsByFilter(
           IEnumerable<E_Type> vrpDocumentTypes,
           bool vrpShowAutoWS,
           DateTime? vrpDateFrom,
           DateTime? vrpDateTo,
           bool vrpShowRealizedSO,
           bool vrpShowAdvanceSalesOrder,
           IEnumerable<int> vrpFilterFlag = null,
           int vrpCustomerId = 0)
        {
            return GetDocumentViewsByFilter(vrpDocumentTypes, vrpShowAutoWS, vrpDateFrom, vrpDateTo, vrpShowRealizedSO, vrpShowAdvanceSalesOrder, vrpFilterFlag, vrpCustomerId).Select(d => d.Id).ToList();
        }

        private IEnumerable<ClE_DocumentView> GetDocumentViews(IEnumerable<E_Type> vrpDocumentTypes, bool vrpShowAutoWS, DateTime? vrpDateFrom, DateTime? vrpDateTo, bool vrpShowRealizedSO, bool vrpShowAdvanceSalesOrder, IEnumerable<int> vrpToCompletionFlagsIds, IEnumerable<int> vrpCompletionInProgressFlagsIds, string vrpUserName = "", bool vrpGetOnlyCompletingDocument = false, int vrpDocumentId = 0)
        {
             // A null date becomes the SQL datetime limit date, so an open bound covers the whole
             // range the database column can hold.
             return vrcUnitOfWork.DocumentViewsGet((vrpDocumentTypes.Select((x) => (int)x).ToArray()),
                vrpShowAutoWS,
                vrpShowRealizedSO,
                vrpShowAdvanceSalesOrder,
                vrpDateFrom == null ? Convert.ToDateTime(SqlDateTime.MinValue.Value.Date) : Convert.ToDateTime(vrpDateFrom),
                vrpDateTo == null ? Convert.ToDateTime(SqlDateTime.MaxValue.Value.Date) : Convert.ToDateTime(vrpDateTo),
                vrpToCompletionFlagsIds,
                vrpCompletionInProgressFlagsIds,
                vrpUserName,
                vrpGetOnlyCompletingDocument,
                vrpDocumentId);
        }

        private IEnumerable<ClE_DocumentView> GetDocumentViewsByFilter(IEnumerable<E_Type> vrpDocumentTypes,
            bool vrpShowAutoWS,
            DateTime? vrpDateFrom,
            DateTime? vrpDateTo,
            bool vrpShowRealizedSO,
            bool vrpShowAdvanceSalesOrder,
            IEnumerable<int> vrpFilterFlagIds = null,
            int vrpCustomerId = 0)
        {
             // Enum values are joined by their integer values, so types 1 and 3 give "1,3".
             var lrcDocumentTypeString = string.Join(",", vrpDocumentTypes.Select((x) => (int)x).ToArray());
             // Null flag ids become an empty string, and the unit of work receives that instead of
             // null.
             var lrcFilterFlag= vrpFilterFlagIds != null ? string.Join(",", vrpFilterFlagIds) : string.Empty;

            return vrcUnitOfWork.DocumentViewsByFilterGet(lrcDocumentTypeString,
                vrpShowAutoWS,
                vrpShowRealizedSO,
                vrpShowAdvanceSalesOrder,
                vrpDateFrom == null ? Convert.ToDateTime(SqlDateTime.MinValue.Value.Date) : Convert.ToDateTime(vrpDateFrom),
                vrpDateTo == null ? Convert.ToDateTime(SqlDateTime.MaxValue.Value.Date) : Convert.ToDateTime(vrpDateTo),
                lrcFilterFlag,
                vrpCustomerId);
        }

        public int GetDocumentIdByFullNumber(IEnumerable<E_Type> vrpDocumentTypes, bool vrpShowAutoWS, string vrpFullNumber, bool vrpShowRealizedSO, bool vrpShowAdvanceSalesOrder, IEnumerable<int> vrpToCompletionFlagsIds = null, IEnumerable<int> vrpCompletionInProgressFlagsIds = null)
        {
            // A null full number throws NullReferenceException here, before any query runs.
            vrpFullNumber = vrpFullNumber.Trim();

            // All views of the given types are loaded with no date bounds and then matched on the
            // trimmed full number. FirstOrDefault returns 0 when nothing matches.
            return GetDocumentViews(vrpDocumentTypes, vrpShowAutoWS, null, null, vrpShowRealizedSO, vrpShowAdvanceSalesOrder, vrpToCompletionFlagsIds, vrpCompletionInProgressFlagsIds).Where(d => d.FullNumber == vrpFullNumber)
                .Select(d => d.Id)
                .FirstOrDefault();
        }

        public string GetRelatedDocuments(int vrpDocumentId)
        {
            List<int> lrlVElementList = new List<int>();
            string lrsElementString = string.Empty;

            // Null Parent and ParentOfParent values are replaced by 0, so the later checks of
            // greater than 0 treat them as missing.
            var lrcDocuments = vrcUnitOfWork.DocumentRelationRepository.GetAll().Where(document => document.dok_Id == vrpDocumentId).Select(document => new
            {
                DocId = document.dok_Id,
                ParentDocumentId = document.Parent != null ? document.Parent : 0,
                ParentOfParentDocumentId = document.ParentOfParent != null ? document.ParentOfParent : 0 ,
                document.RetailInvoice
            }).ToList();

            // The retail-invoice branch runs only when exactly one relation row exists, that row
            // is flagged as a retail invoice, and it has a parent.
            if (lrcDocuments.Count == 1 && Convert.ToBoolean(lrcDocuments.First().RetailInvoice)
                && lrcDocuments.First().ParentDocumentId > 0)
            {
                var lrlParentDocumentId = lrcDocuments.First().ParentDocumentId;

                // Finds every document that shares this parent, including the requested document
                // itself.
                var lrcParentDocument = vrcUnitOfWork.DocumentRelationRepository.GetAll().Where(document => document.Parent == lrlParentDocumentId)
                    .Select(document => new {
                        DocId = document.dok_Id
                    });

                // Takes the parent's own ParentOfParent, or 0 when it is null.
                var lrcOriginDocument = vrcUnitOfWork.DocumentRelationRepository.GetAll().Where(document => document.dok_Id == lrlParentDocumentId)
                    .Select(document => new {
                        DocId = document.ParentOfParent ?? 0
                    });

                // Union drops duplicate ids across both lookups. For document 10 with parent 5,
                // siblings 10 and 11 and origin 2, the result is "10,11,2,5".
                var lrlDocuments = lrcParentDocument.Union(lrcOriginDocument).ToList();

                foreach (var item in lrlDocuments)
                {
                    lrsElementString += item.DocId + ",";
                }

                // The parent id comes last, so this string needs no trailing-comma trim.
                lrsElementString += lrcDocuments.First().ParentDocumentId;
            }
            else
            {
                // Each relation row contributes its own id, plus its parent and parent-of-parent
                // when they are above 0. A row (10, 5, 2) gives "10,5,2".
                foreach (var item in lrcDocuments)
                {
                    lrlVElementList.Add(item.DocId);
                    if (item.ParentDocumentId > 0)
                    {
                        lrlVElementList.Add(item.ParentDocumentId.Value);
                    }
                    if (item.ParentOfParentDocumentId > 0)
                    {
                        lrlVElementList.Add(item.ParentOfParentDocumentId.Value);
                    }
                }

                // Distinct removes ids repeated across rows, for example a parent shared by
                // several relation rows.
                lrlVElementList = lrlVElementList.Distinct().ToList();

                foreach (var lrnVelementId in lrlVElementList)
                {
                    lrsElementString += lrnVelementId + ",";
                }

                // Removes the trailing comma. When no rows were found the result stays an empty
                // string.
                lrsElementString = lrsElementString.Trim(',');
            }
            return lrsElementString;
        }
    }
}
