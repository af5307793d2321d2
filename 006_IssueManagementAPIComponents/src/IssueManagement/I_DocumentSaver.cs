/*
 * Four save attempts for an I_Document through a given I_DocumentFactory, covering related,
 * original, based and plain documents, each with a simulation switch.
 */
using elmeTia.SystemInterfaces.Document;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.Parameters.Groups;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;

namespace IssueManagementAPI.Components.IssueManagement
{
    public interface I_DocumentSaver
    {
        void TrySaveRelatedDocument(I_DocumentFactory vrpDocumentFactory, I_Document vrpDocument, bool vrpSimulation);
        void TrySaveOriginalDocument(I_DocumentFactory vrpDocumentFactory, I_Document vrpDocument, bool vrpSimulation);
        /// <summary>
        /// Only the based-document save takes the extra flag for skipping reservation when products
        /// are lacking.
        /// </summary>
        void TrySaveBasedDocument(I_DocumentFactory vrpDocumentFactory, I_Document vrpDocument, bool vrpSimulation, bool vrpSkipReservationIfProductsLack);
        void TrySaveDocument(I_DocumentFactory vrpDocumentFactory, I_Document vrpDocument, bool vrpSimulation);
    }
}
