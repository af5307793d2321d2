/*
 * Creates system documents from a ClE_Document and its lines for an end action and user, and
 * returns an I_Document.
 */
using elmeTia.SystemInterfaces.Document;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.IssueManagement.SystemDocument
{
    public interface I_SystemDocumentsCreator
    {
        /// <summary>
        /// These three switches are settable properties rather than arguments, so they are set on
        /// the instance, not passed with each CreateSystemDocuments call.
        /// </summary>
        bool Simulation { get; set; }
        bool WarehouseEffect { get; set; }
        bool SkipReservationIfProductsLack { get; set; }
        I_Document CreateSystemDocuments(ClE_Document vrpDocument, IEnumerable<ClE_Product> vrpDocumentLines, E_SalesOrderCompletionEndAction vrpEndAction, string vrpUserName);
    }
}
