/*
 * Supplies the name of the own field chosen to hold the Allegro user id for a given document type.
 * It reads the name through the inherited vrcExtendedOwnFieldNameGetter.
 */
using Shipping.Utilities.OwnFields.Data.Get.Exceptions;
using Shipping.Utilities.OwnFields.Data.Get.Base;
using Shipping.Utilities.OwnFields.Resources;

using elmeTia.SystemInterfaces.Document;

namespace Shipping.Utilities.InPost.OwnFields.Data.Get
{
    public class Cl_InPostAllegroUserIdOwnFieldDataGetter : Cl_BaseExtendedOwnFieldDataGetter
    {
        public Cl_InPostAllegroUserIdOwnFieldDataGetter(I_Document vrpNewDocument, I_Document vrpDocumentParent = null)
            : base(vrpNewDocument, vrpDocumentParent)
        {
        }

        protected override string GetOwnFieldName(E_DocumentType vrpDocumentType)
        {
            string vrlAllegroUserIdOwnFieldName = vrcExtendedOwnFieldNameGetter.InPostAllegroUserIdOwnFieldNameGet(vrpDocumentType);
            // An unset choice, whether null or empty, stops here with
            // Cl_OwnFieldNotSelectedException and the user-id message instead of returning a blank
            // field name.
            if (string.IsNullOrEmpty(vrlAllegroUserIdOwnFieldName))
            {
                throw new Cl_OwnFieldNotSelectedException(Messages.UserIdNotChosen);
            }

            return vrlAllegroUserIdOwnFieldName;
        }
    }
}
