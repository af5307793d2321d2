/*
 * Runs the database writes that finish a completion for one document. Scanned quantities are
 * calculated from the lines, serial numbers and warranty cards are saved, and history is written
 * for the related document. Then the issue buffer is cleared and the completion flag is changed.
 * The end manager may call this twice in one completion, passing the warehouse document as the
 * related one on the second call.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using IssueManagementAPI.Components.DocumentsUtilities;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.IssueManagement.BufferManager;
using IssueManagementAPI.Components.IssueManagement.CompletionManagers.EndManager.EndCompletionDatabaseActions.WarriantyCards;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations;
using IssueManagementAPI.Components.IssueManagement.History;
using IssueManagementAPI.Components.IssueManagement.ScannerCalculator;
using IssueManagementAPI.Components.IssueManagement.SerialNumbers;

namespace IssueManagementAPI.Components.IssueManagement.CompletionManagers.EndManager.EndCompletionDatabaseActions
{
	public class Cl_EndCompletionDatabaseActions : I_EndCompletionDatabaseActions
	{
		readonly I_ScannerCalculator vrcScannerCalculator;
		readonly I_SerialNumbersSaver vrcSerialNumbersSaver;
		readonly I_FlagChanger vrcFlagChanger;
		readonly I_HistorySaver vrcHistorySaver;
		readonly I_DocumentFinder vrcDocumentFinder;
		readonly I_WarriantyCardSaver vrcWarriantyCardSaver;
		readonly I_IssueBuffer vrcIssueBuffer;

		public Cl_EndCompletionDatabaseActions(I_ScannerCalculator vrpScannerCalculator, I_SerialNumbersSaver vrpSerialNumbersSaver, I_FlagChanger vrpFlagChanger, I_HistorySaver vrpHistorySaver, I_DocumentFinder vrpDocumentFinder, I_WarriantyCardSaver vrpWarriantyCardSaver, I_IssueBuffer vrpIssueBuffer)
		{
			this.vrcScannerCalculator = vrpScannerCalculator;
			this.vrcSerialNumbersSaver = vrpSerialNumbersSaver;
			this.vrcFlagChanger = vrpFlagChanger;
			this.vrcHistorySaver = vrpHistorySaver;
			this.vrcDocumentFinder = vrpDocumentFinder;
			this.vrcWarriantyCardSaver = vrpWarriantyCardSaver;
			this.vrcIssueBuffer = vrpIssueBuffer;
		}

		/// <summary>
		/// Serial numbers, warranty cards, history, clearing the buffer and the completion flag
		/// commit together in one transaction with a 15-minute timeout. If any step throws,
		/// Complete is skipped and the scope rolls back.
		/// </summary>
		public void GenerateDatabaseActions(ClE_Document vrpDocument, IEnumerable<ClE_Product> vrpDocumentLines, DateTime vrpStartedDate, int vrpUserId, ClE_Document vrpRelatedDocument = null)
		{
			// Required joins an ambient transaction when the caller already has one, and in that
			// case these writes commit only with it. Otherwise the scope owns its own transaction.
			using (var lrTransationScope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0, 15, 0)))
			{
				// Quantities are computed from the raw lines before any write. Only
				// QuantityCrossed is used, as the value stored in history.
				var lrQuantities = vrcScannerCalculator.CalculateQuantities(vrpDocumentLines);

				vrcSerialNumbersSaver.SaveSerialNumbers();

				vrcWarriantyCardSaver.SaveWarrantyCards(vrpDocument, vrpDocumentLines);

				// A passed-in related document takes precedence over the finder lookup, so history
				// is recorded under that document's Id.
				var lrRelatedDocument = vrpRelatedDocument != null ? vrpRelatedDocument : vrcDocumentFinder.GetRelatedDocument(vrpDocument);
				vrcHistorySaver.SaveHistoryFromDocument(lrRelatedDocument.Id, lrQuantities.QuantityCrossed, vrpStartedDate, vrpUserId);

				vrcIssueBuffer.DeleteAll();

				// The completion flag is changed inside the transaction, so a failure here rolls
				// back the steps above.
				vrcFlagChanger.EndCompletion(vrpDocument);

				lrTransationScope.Complete();
			}
		}
	}
}
