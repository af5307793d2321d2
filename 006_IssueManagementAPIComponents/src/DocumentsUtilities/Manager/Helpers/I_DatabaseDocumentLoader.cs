/*
 * Loads documents from the database. The id queries filter by an E_Type list, several show
 * switches and a nullable date range, and their ids fit GetDocumentViews, which returns
 * ClE_DocumentData views. GetDocumentIdByFullNumber finds one id by full number, and
 * GetRelatedDocuments returns related documents as a string.
 */
using System;
using System.Collections.Generic;
using elmeTia.Document.Utilities;
using elmeTia.SystemInterfaces.Document;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities;
using IssueManagement.DAL;

namespace IssueManagementAPI.Components.DocumentsUtilities.Manager.Helpers
{
    public interface I_DatabaseDocumentLoader
    {
        /// <summary>
        /// Only the id list is required; the flag lists default to null and the user name to an
        /// empty string.
        /// </summary>
        IEnumerable<ClE_DocumentData> GetDocumentViews(IEnumerable<int> vrpDocumentsToLoad, IEnumerable<int> vrpToCompletionFlagsIds = null, IEnumerable<int> vrpCompletionInProgressFlagsIds = null, string vrpUserName = "");
        IEnumerable<int> LoadValidDocumentsIds(IEnumerable<E_Type> vrpDocumentTypes, bool vrpShowAutoWS, DateTime? vrpDateFrom, DateTime? vrpDateTo, bool vrpShowRealizedSO, bool vrpShowAdvanceSalesOrder, IEnumerable<int> vrpToCompletionFlagsIds = null, IEnumerable<int> vrpCompletionInProgressFlagsIds = null, string vrpUserName = "", bool vrpGetOnlyCompletingDocuments = false, int vrpDocumentId = 0);
		/// <summary>
		/// This filter form takes a vrpFilterFlag list and a customer id (default 0) in place of
		/// the two completion flag lists.
		/// </summary>
		IEnumerable<int> LoadValidDocumentsIdsByFilter(IEnumerable<E_Type> vrpDocumentTypes, bool vrpShowAutoWS, DateTime? vrpDateFrom, DateTime? vrpDateTo, bool vrpShowRealizedSO, bool vrpShowAdvanceSalesOrder, IEnumerable<int> vrpFilterFlag = null, int vrpCustomerId = 0);
		int GetDocumentIdByFullNumber(IEnumerable<E_Type> vrpDocumentTypes, bool vrpShowAutoWS, string vrpFullNumber, bool vrpShowRealizedSO, bool vrpShowAdvanceSalesOrder, IEnumerable<int> vrpToCompletionFlagsIds = null, IEnumerable<int> vrpCompletionInProgressFlagsIds = null);
        string GetRelatedDocuments(int vrpDocumentId);
    }
}
