/*
 * Opens a completion session on a document and returns the shared completion management object
 * with the lines loaded. It first refuses a document already recorded as saved in history. It then
 * resolves the related document, runs the after-start action, locks completion for the given
 * identifier and user, sets the start flag and loads the lines. If an InvalidOperationException
 * breaks this sequence, the flag and lock are undone before it is rethrown. ContinueCompletion
 * takes the exact same path.
 */
using System;
using IssueManagementAPI.Components.DocumentsUtilities.Blockers.CompletionBlocker;
using IssueManagementAPI.Components.DocumentsUtilities.Blockers.DocumentBlocker;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.IssueManagement.ActionAfterStartCompletion;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations;
using IssueManagementAPI.Components.IssueManagement.History;
using IssueManagementAPI.Components.Utilities.CustomException;

namespace IssueManagementAPI.Components.IssueManagement
{
    public class Cl_IssueManagement : I_IssueManagement
    {
        private readonly I_FlagChanger vrcFlagChanger;
        private readonly I_CompletionManagement vrcCompletionManagement;
        private readonly I_ActionAfterStartCompletion vrcActionAfterStartCompletion;
        private readonly I_CompletionBlocker vrcCompletionBlocker;
        private readonly I_DocumentFinder vrcDocumentFinder;
        private readonly I_HistorySaver vrcHistorySaver;
        private readonly I_DocumentBlocker vrcDocumentBlocker;

        public Cl_IssueManagement(I_FlagChanger vrpFlagChanger, I_CompletionManagement vrpCompletionManagement, I_ActionAfterStartCompletion vrpActionAfterStartCompletion, 
            I_CompletionBlocker vrpCompletionBlocker, I_DocumentFinder vrpDocumentFinder, I_HistorySaver vrpHistorySaver, I_DocumentBlocker vrpDocumentBlocker)
        {
             
            this.vrcFlagChanger = vrpFlagChanger;
            this.vrcCompletionManagement = vrpCompletionManagement;
            this.vrcActionAfterStartCompletion = vrpActionAfterStartCompletion;
            this.vrcCompletionBlocker = vrpCompletionBlocker;
            this.vrcDocumentFinder = vrpDocumentFinder;
            this.vrcHistorySaver = vrpHistorySaver;
            this.vrcDocumentBlocker = vrpDocumentBlocker;
        }

        public I_CompletionManagement StartCompletion(ClE_Document vrpDocument, string vrpIdentifier, string vrpUser)
        {

            // A document found in history is rejected before any lock or flag is touched, so
            // nothing needs undoing.
            var isDocumentIdIsSaved = vrcHistorySaver.IsDocumentSaved(vrpDocument.Id);
            if (isDocumentIdIsSaved)
                throw new InvalidOperationException($@"Dokument {vrpDocument.FullNumber} został już zakończony");

            // Starts as the passed document, so the rollback below still has an Id to unblock if
            // GetRelatedDocument itself throws.
            ClE_Document loRelatedDocument = vrpDocument;
            try
            {
                loRelatedDocument = this.vrcDocumentFinder.GetRelatedDocument(vrpDocument);
                this.vrcActionAfterStartCompletion.ExecuteActionAfterStartCompletion(loRelatedDocument);

                // The lock is taken on the related document's Id, while the flag below is set on
                // the document GetDocument returns for the passed one; lines are then loaded from
                // the related document.
                this.vrcCompletionBlocker.BlockCompletion(loRelatedDocument.Id, vrpIdentifier, vrpUser);

                this.vrcFlagChanger.StartCompletion(this.vrcDocumentFinder.GetDocument(vrpDocument));
                this.vrcCompletionManagement.Load(loRelatedDocument);
            }
            catch (Cl_DocumentIsBlockedException vlException)
            {
                // Caught ahead of the InvalidOperationException handler, so a blocked document
                // propagates without the flag or lock rollback.
                throw vlException;
            }
            catch (InvalidOperationException vrlException)
            {
                // On other InvalidOperationExceptions the flag is undone using the passed document
                // and the lock using the related document's Id; any other exception type is not
                // rolled back.
                this.vrcFlagChanger.CancelCompletion(vrpDocument);
                this.vrcCompletionBlocker.UnblockCompletion(loRelatedDocument.Id);
                throw vrlException;
            }

            // The same injected instance is returned on every call, so its state reflects the most
            // recently loaded document.
            return this.vrcCompletionManagement;
        }

        public I_CompletionManagement ContinueCompletion(ClE_Document vrpDocument, string vrpIdentifier, string vrpUser)
        {
            // Runs the full start sequence again, including the history check, a fresh lock and a
            // new Load.
            return this.StartCompletion(vrpDocument, vrpIdentifier, vrpUser);
        }
    }
}
