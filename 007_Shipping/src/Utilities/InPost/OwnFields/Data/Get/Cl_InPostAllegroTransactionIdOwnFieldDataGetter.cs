/*
 * Supplies the name of the own field chosen to hold the Allegro transaction id for a given
 * document type. It looks the name up through the inherited vrcExtendedOwnFieldNameGetter.
 */
using Shipping.Utilities.OwnFields.Data.Get.Exceptions;
using Shipping.Utilities.OwnFields.Data.Get.Base;
using Shipping.Utilities.OwnFields.Resources;

using elmeTia.SystemInterfaces.Document;

namespace Shipping.Utilities.InPost.OwnFields.Data.Get
{
    public class Cl_InPostAllegroTransactionIdOwnFieldDataGetter : Cl_BaseExtendedOwnFieldDataGetter
    {
        public Cl_InPostAllegroTransactionIdOwnFieldDataGetter(I_Document vrpNewDocument, I_Document vrpDocumentParent = null)
            : base(vrpNewDocument, vrpDocumentParent)
        {
        }

        protected override string GetOwnFieldName(E_DocumentType vrpDocumentType)
        {
            string vrlAllegroTransactionIdOwnFieldName = vrcExtendedOwnFieldNameGetter.InPostAllegroTransactionIdOwnFieldNameGet(vrpDocumentType);
            // Null or empty means the setting is missing for this document type. The resulting
            // Cl_OwnFieldNotSelectedException carries the transaction-id message, so callers can
            // tell which field is unset.
            if (string.IsNullOrEmpty(vrlAllegroTransactionIdOwnFieldName))
            {
                throw new Cl_OwnFieldNotSelectedException(Messages.TransactionIdNotChosen);
            }

            return vrlAllegroTransactionIdOwnFieldName;
        }
    }
}
