/*
 * Narrows the generic blocker and blockade checker to whole documents. Each method forwards the
 * document id, and the identifier and user where given, with the object type fixed to Document. In
 * Cl_ObjectBlocker these calls therefore match only blockades stored with that type, not
 * completion blockades on the same id.
 */
namespace IssueManagementAPI.Components.DocumentsUtilities.Blockers.DocumentBlocker
{
    public class Cl_DocumentBlocker : I_DocumentBlocker, I_DocumentBlockadeChecker
    {
        private readonly I_Blocker vrcBaseBlocker;

        private readonly I_BlockadeChecker vrcBlockadeChecker;

        public Cl_DocumentBlocker(
            I_Blocker vrpBaseBlocker,
            I_BlockadeChecker vrpBlockadeChecker)
        {
            vrcBaseBlocker = vrpBaseBlocker;
            vrcBlockadeChecker = vrpBlockadeChecker;
        }

        public void BlockDocument(int vrpDocumentID, string vrpIdentifier, string vrpUserName)
        {
            vrcBaseBlocker.Block((int)E_ObjectBlockedType.Document, vrpDocumentID, vrpIdentifier, vrpUserName);
        }

        public void UnblockDocument(int vrpDocumentID)
        {
            vrcBaseBlocker.Unblock((int)E_ObjectBlockedType.Document, vrpDocumentID);
        }

        /// <summary>
        /// The identifier is the one ignored, so a caller holding the document's blockade itself
        /// gets a not-blocked result.
        /// </summary>
        public Cl_BlockInfo IsDocumentBlocked(int vrpDocumentID, string vrpIdentifier)
        {
            return vrcBlockadeChecker.IsBlocked((int)E_ObjectBlockedType.Document, vrpDocumentID, vrpIdentifier);
        }

        public Cl_BlockInfo IsDocumentBlocked(int vrpDocumentID)
        {
            return vrcBlockadeChecker.IsBlocked((int)E_ObjectBlockedType.Document, vrpDocumentID);
        }
    }
}
