/*
 * Contract for loading documents, singly by id or by number, or as sequences filtered by
 * completion state, document type, date range, customer, flag type, user name or document id. It
 * also returns the ids of connected documents and the related documents as one string. It exposes
 * a lines loader for reading document lines.
 */
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader;
using IssueManagementAPI.Components.Utilities.Enumeration;
using elmeTia.Document.Utilities;
using System;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.DocumentsUtilities
{
	public interface I_DocumentsLoader
	{
		I_LinesLoader LinesLoader { get; }

		ClE_Document LoadDocument(int vrpDocumentId);

		ClE_Document LoadDocument(string vrpDocumentNumber);

		IEnumerable<ClE_Document> LoadCompletedDocuments();

		IEnumerable<ClE_Document> LoadUncompletedDocuments(string vrpUserName = "");

		IEnumerable<ClE_Document> LoadAllDocuments();

		IEnumerable<ClE_Document> LoadAllDocuments(E_Type vrpDocumentType);

		IEnumerable<ClE_Document> LoadAllDocuments(E_Type vrpDocumentType, DateTime vrpDateFrom, DateTime vrpDateTo);

		IEnumerable<ClE_Document> LoadAllDocuments(DateTime vrpDateFrom, DateTime vrpDateTo, int vrpCustomerId = 0, E_FlagType vrpFlagType = E_FlagType.Any);

		IEnumerable<ClE_Document> LoadCompletedDocuments(DateTime vrpDateFrom, DateTime vrpDateTo);

		IEnumerable<ClE_Document> LoadUncompletedDocuments(DateTime vrpDateFrom, DateTime vrpDateTo, string vrpUserName = "", int vrpDocumentId = 0);

		IEnumerable<ClE_Document> LoadCompletingDocuments(DateTime vrpDateFrom, DateTime vrpDateTo);

		IEnumerable<ClE_Document> LoadAllDocuments(DateTime vrpDateFrom, DateTime vrpDateTo);

		/// <summary>
		/// Returns ids only, not loaded documents; the bool is passed straight to the
		/// implementation.
		/// </summary>
		IEnumerable<int> LoadConnectedDocuments(int vrpDocumentId, bool vrpOmittedSalesOrder);

		/// <summary>
		/// Takes a params array, so it can be called with any number of types, including none.
		/// </summary>
		void SetTypesToLoad(params E_Type[] vrpTypesToLoad);

		/// <summary>
		/// The related documents come back as a single string, not as a collection.
		/// </summary>
		string GetRelatedDocuments(int vrpDocumentId);
	}
}
