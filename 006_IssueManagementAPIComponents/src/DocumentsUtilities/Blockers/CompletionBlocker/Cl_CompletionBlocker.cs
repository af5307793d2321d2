/*
 * Narrows the generic blocker and blockade checker to document completion. Each method forwards
 * the document id, and the identifier and user where given, with the object type fixed to
 * DocumentCompletion. In Cl_ObjectBlocker these calls therefore match only blockades stored with
 * that type. The blocker and the checker are injected separately, although Cl_ObjectBlocker
 * implements both.
 */
namespace IssueManagementAPI.Components.DocumentsUtilities.Blockers.CompletionBlocker
{
    public class Cl_CompletionBlocker : I_CompletionBlocker, I_CompletionBlockadeChecker
    {
        private readonly I_Blocker vrcBaseBlocker;

        private readonly I_BlockadeChecker vrcBlockadeChecker;

        public Cl_CompletionBlocker(
            I_Blocker vrpBaseBlocker,
            I_BlockadeChecker vrpBlockadeChecker)
        {
            vrcBaseBlocker = vrpBaseBlocker;
            vrcBlockadeChecker = vrpBlockadeChecker;
        }

        public void BlockCompletion(int vrpDocumentID, string vrpIdentifier, string vrpUserName)
        {
            vrcBaseBlocker.Block((int)E_ObjectBlockedType.DocumentCompletion, vrpDocumentID, vrpIdentifier, vrpUserName);
        }

        public void UnblockCompletion(int vrpDocumentID)
        {
            vrcBaseBlocker.Unblock((int)E_ObjectBlockedType.DocumentCompletion, vrpDocumentID);
        }

        /// <summary>
        /// The identifier passed here is the one ignored, so the caller's own completion blockade
        /// does not show as blocked.
        /// </summary>
        public Cl_BlockInfo IsCompletionBlocked(int vrpDocumentID, string vrpIdentifier)
        {
            return vrcBlockadeChecker.IsBlocked((int)E_ObjectBlockedType.DocumentCompletion, vrpDocumentID, vrpIdentifier);
        }

        public Cl_BlockInfo IsCompletionBlocked(int vrpDocumentID)
        {
            return vrcBlockadeChecker.IsBlocked((int)E_ObjectBlockedType.DocumentCompletion, vrpDocumentID);
        }
    }
}
