/*
 * Supplies the name of the own field chosen to hold the Allegro e-mail for a given document type.
 * It asks the inherited vrcExtendedOwnFieldNameGetter for that name.
 */
using Shipping.Utilities.OwnFields.Data.Get.Exceptions;
using Shipping.Utilities.OwnFields.Data.Get.Base;
using Shipping.Utilities.OwnFields.Resources;
using elmeTia.SystemInterfaces.Document;

namespace Shipping.Utilities.InPost.OwnFields.Data.Get
{
    public class Cl_AllegroEmailOwnFieldDataGetter : Cl_BaseExtendedOwnFieldDataGetter
    {
        public Cl_AllegroEmailOwnFieldDataGetter(I_Document vrpNewDocument, I_Document vrpDocumentParent = null)
            : base(vrpNewDocument, vrpDocumentParent)
        {
        }

        protected override string GetOwnFieldName(E_DocumentType vrpDocumentType)
        {
            string vrlAllegroEmailOwnFieldName = vrcExtendedOwnFieldNameGetter.AllegroEmailOwnFieldNameGet(vrpDocumentType);
            // A null or empty name means no field was chosen for this document type. In that case
            // the getter throws Cl_OwnFieldNotSelectedException rather than return a blank name.
            if (string.IsNullOrEmpty(vrlAllegroEmailOwnFieldName))
            {
                throw new Cl_OwnFieldNotSelectedException(Messages.EmailNotChosen);
            }

            return vrlAllegroEmailOwnFieldName;
        }
    }
}
