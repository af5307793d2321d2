/*
 * After completion starts, stores the document type read by the own-field getter and exposes it
 * through DocumentType for later reads.
 */
using elmeTia.Document.Utilities;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.IssueManagement.ActionAfterStartCompletion.OwnFieldDocumentTypeGetter;

namespace IssueManagementAPI.Components.IssueManagement.ActionAfterStartCompletion
{
    public class Cl_ValidateNextDocumentOwnFieldAfterCompletion : I_ActionAfterStartCompletion
    {
        private readonly I_OwnFieldDocumentTypeGetter vrcOwnFieldDocumentTypeGetter;

        /// <summary>
        /// Holds the default E_Type until ExecuteActionAfterStartCompletion runs, and each run
        /// overwrites it.
        /// </summary>
        public E_Type DocumentType { get; private set; }

        public Cl_ValidateNextDocumentOwnFieldAfterCompletion(I_OwnFieldDocumentTypeGetter vrpOwnFieldDocumentTypeGetter)
        {
            this.vrcOwnFieldDocumentTypeGetter = vrpOwnFieldDocumentTypeGetter;
        }

        public void ExecuteActionAfterStartCompletion(ClE_Document vrpDocument)
        {
            DocumentType = vrcOwnFieldDocumentTypeGetter.GetDocumentTypeFromOwnField(vrpDocument);
        }
    }
}
