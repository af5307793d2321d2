/*
 * Turns an issue document and its processed lines into system documents. When the related document
 * differs from the issued one, it updates that related document; it also creates a document based
 * on the supply order, and then saves both. The documents are unblocked before any change. If any
 * step fails, they are blocked again for the user and the exception is rethrown. WarehouseEffect,
 * Simulation and SkipReservationIfProductsLack must be set before the call, because each call
 * copies them into the property changers or passes them to the saver.
 */
using IssueManagementAPI.Components.DocumentsUtilities.Blockers.DocumentBlocker;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentCreator;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentPropertiesChanger;
using IssueManagementAPI.Components.Parameters;
using elmeTia.Document.Business;
using elmeTia.Document.Utilities;
using elmeTia.SystemInterfaces.Document;
using elmeTia.Utilities;
using elmeTia.Utilities.Log.ExceptionHandler;
using System;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.IssueManagement.SystemDocument
{
    public class Cl_SystemDocumentsCreator : I_SystemDocumentsCreator
    {
        private readonly I_DocumentFactory vrcFactory;
        private readonly I_DocumentFinder vrcDocumentFinder;
        private readonly I_RelatedDocumentPropertiesChanger vrcRelatedDocumentPropertiesChanger;
        private readonly I_SelectedDocumentPropertiesChanger vrcSelectedDocumentPropertiesChanger;
        private readonly I_SupplyOrderBasedDocumentCreator vrcSupplyOrderBasedDocumentCreator;
        private readonly I_DocumentSaver vrcDocumentSaver;
        private readonly I_DocumentBlocker vrcDocumentBlocker;
        public Cl_SystemDocumentsCreator(I_DocumentFactory vrpFactory, I_DocumentFinder vrpDocumentFinder,
            I_RelatedDocumentPropertiesChanger vrpRelatedDocumentPropertiesChanger,
            I_SelectedDocumentPropertiesChanger vrpSelectedDocumentPropertiesChanger,
            I_SupplyOrderBasedDocumentCreator vrpSupplyOrderBasedDocumentCreator,
            I_DocumentSaver vrpDocumentSaver,
            I_DocumentBlocker vrpDocumentBlocker,
            I_IssueManagementParameters vrpParameters)
        {
            vrcFactory = vrpFactory;
            vrcDocumentFinder = vrpDocumentFinder;
            vrcRelatedDocumentPropertiesChanger = vrpRelatedDocumentPropertiesChanger;
            vrcSelectedDocumentPropertiesChanger = vrpSelectedDocumentPropertiesChanger;
            vrcSupplyOrderBasedDocumentCreator = vrpSupplyOrderBasedDocumentCreator;
            vrcDocumentSaver = vrpDocumentSaver;
            vrcDocumentBlocker = vrpDocumentBlocker;
        }

        /// <summary>
        /// Copied into the property changers at the start of each CreateSystemDocuments call.
        /// </summary>
        public bool WarehouseEffect { get; set; }
        /// <summary>
        /// Passed to both the original-document save and the based-document save.
        /// </summary>
        public bool Simulation { get; set; }
        /// <summary>
        /// Passed only to the based-document save.
        /// </summary>
        public bool SkipReservationIfProductsLack { get; set; }

        public I_Document CreateSystemDocuments(ClE_Document vrpDocument,
            IEnumerable<ClE_Product> vrpDocumentLines,
            E_SalesOrderCompletionEndAction vrpEndAction,
            string vrpUserName)
        {
            Cl_EventLogHandler vrlEventLogHandler = new Cl_EventLogHandler(new Cl_IssueManagementAPIProgramName());
            // The related document may be the document itself; comparing ids decides whether a
            // separate selected document has to be handled.
            var relatedDocument = vrcDocumentFinder.GetRelatedDocument(vrpDocument);
            if (vrpDocument.Id != relatedDocument.Id)
            {
                vrcDocumentBlocker.UnblockDocument(relatedDocument.Id);
            }
            // Both documents are unblocked before they are edited. The related one is unblocked
            // only when it is distinct, so the same id is not unblocked twice.
            vrcDocumentBlocker.UnblockDocument(vrpDocument.Id);

            vrcRelatedDocumentPropertiesChanger.WarehouseEffect = WarehouseEffect;
            // For ZK-type documents, the selected-document changer keeps whatever WarehouseEffect
            // it already had.
            if (vrpDocument.Type != (int)E_Type.ZK)
            {
                vrcSelectedDocumentPropertiesChanger.WarehouseEffect = WarehouseEffect;
            }
            try
            {
                I_Document vrlSelectedDocument = null;
                // Only a distinct related document is loaded and edited. Otherwise
                // vrlSelectedDocument stays null and the original-document save below is skipped.
                if (vrpDocument.Id != relatedDocument.Id)
                {
                    vrlSelectedDocument = vrcFactory.LoadDocument(relatedDocument.Id);
                    vrcSelectedDocumentPropertiesChanger.SetSelectedDocumentProperties(vrlSelectedDocument, vrpDocumentLines, vrpEndAction, vrpUserName);
                }

                // The based document is created after the selected document's properties are set
                // but before either save. It may be null; then nothing further is done with it and
                // null is returned.
                var vrlSupplyDocument = vrcSupplyOrderBasedDocumentCreator.CreateBasedDocument(vrpDocument, vrpDocumentLines, vrpEndAction, vrpUserName);

                if (vrlSelectedDocument != null)
                {
                    // Positions of the original document are listed through the shared connection
                    // just before the original save. The return value is not kept.
                    new ClM_Position().PositionList(Cl_Connection.Connection, 0, vrpDocument.Id, 0);
                    vrcDocumentSaver.TrySaveOriginalDocument(vrcFactory, vrlSelectedDocument, Simulation);
                }

                if (vrlSupplyDocument != null)
                {
                    vrcRelatedDocumentPropertiesChanger.SetRelatedDocumentProperties(vrlSupplyDocument, vrpDocumentLines, vrpEndAction, vrpUserName);
                    // The newly created based document is unblocked after its properties are set
                    // and before it is saved.
                    vrcDocumentBlocker.UnblockDocument(vrlSupplyDocument.Id);
                    vrcDocumentSaver.TrySaveBasedDocument(vrcFactory, vrlSupplyDocument, Simulation, SkipReservationIfProductsLack);
                }
                return vrlSupplyDocument;
            }
            catch
            {
                // On any failure, the original and related documents are blocked again, with the
                // user name passed as both arguments. The related id is looked up again, so when
                // it equals the original id, the same document is blocked twice.
                try
                {
                    vrcDocumentBlocker.BlockDocument(vrpDocument.Id, vrpUserName, vrpUserName);
                    vrcDocumentBlocker.BlockDocument(vrcDocumentFinder.GetRelatedDocument(vrpDocument).Id, vrpUserName, vrpUserName);
                }
                catch (Exception ex)
                {
                    // A failure while blocking again is only written to the event log, so it does
                    // not replace the exception being handled.
                    vrlEventLogHandler.HandleException(new Exception("Nie można zablokować ponownie dokumentów podczas tworzenia lub zmiany dokumentów systemowych", ex));
                }
                // A bare throw rethrows the original exception with its stack trace intact.
                throw;
            }
        }
    }
}
