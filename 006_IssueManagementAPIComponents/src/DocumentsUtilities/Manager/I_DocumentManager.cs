/*
 * Document loading contract with a settable list of document types and optional filters. Compared
 * with I_DocumentsLoader, the date bounds here are nullable, flag filters are sequences of flag
 * ids rather than an enum, and the connected-documents lookup takes an explicit connection string.
 */
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using elmeTia.Document.Utilities;
using System;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.DocumentsUtilities.Manager
{
	public interface I_DocumentManager
	{
		List<E_Type> DocumentTypes { get; set; }

		ClE_Document LoadDocument(int vrpDocumentId);

		ClE_Document LoadDocument(string vrpDocumentFullNumber);

		IEnumerable<ClE_Document> LoadCompletedDocuments(DateTime? vrpDateFrom = null, DateTime? vrpDateTo = null);

		/// <summary>
		/// Every filter is optional: null dates and lists, an empty user name and a document id of
		/// 0 are the defaults.
		/// </summary>
		IEnumerable<ClE_Document> LoadUncompletedDocuments(DateTime? vrpDateFrom = null, DateTime? vrpDateTo = null, IEnumerable<int> vrpToCompletionFlagsIds = null, IEnumerable<int> vrpCompletionInProgressFlagsIds = null, string vrpUserName = "", int vrpDocumentId = 0);

		IEnumerable<ClE_Document> LoadCompletingDocuments(DateTime? vrpDateFrom = null, DateTime? vrpDateTo = null, IEnumerable<int> vrpCompletionInProgressFlagsIds = null);

		IEnumerable<ClE_Document> LoadAllDocuments(DateTime? vrpDateFrom = null, DateTime? vrpDateTo = null);

		IEnumerable<ClE_Document> LoadAllDocumentsByFilter(DateTime? vrpDateFrom = null, DateTime? vrpDateTo = null, int vrpCustomerId = 0, IEnumerable<int> vrpFlagFilter = null);

		IEnumerable<int> ConnectedDocumentsGet(string vrpConnectionString, int vrpDocumentId, bool vrpOmittedSalesOrder);

		string LoadRelatedDocument(int vrpDocument);
	}
}
