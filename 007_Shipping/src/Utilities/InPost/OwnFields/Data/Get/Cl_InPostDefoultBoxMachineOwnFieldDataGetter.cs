/*
 * Supplies the name of the own field chosen to hold the default box machine for a given document
 * type. It obtains the name through the inherited vrcExtendedOwnFieldNameGetter and its
 * InPostDeafoultBoxMachineOwnFieldNameGet method.
 */
using Shipping.Utilities.OwnFields.Data.Get.Exceptions;
using Shipping.Utilities.OwnFields.Data.Get.Base;
using Shipping.Utilities.OwnFields.Resources;

using elmeTia.SystemInterfaces.Document;

namespace Shipping.Utilities.InPost.OwnFields.Data.Get
{
    public class Cl_InPostDefoultBoxMachineOwnFieldDataGetter : Cl_BaseExtendedOwnFieldDataGetter
    {
        public Cl_InPostDefoultBoxMachineOwnFieldDataGetter(I_Document vrpNewDocument, I_Document vrpDocumentParent = null)
            : base(vrpNewDocument, vrpDocumentParent)
        {
        }

        protected override string GetOwnFieldName(E_DocumentType vrpDocumentType)
        {
            string vrlDefoultBoxMachineOwnFieldName = vrcExtendedOwnFieldNameGetter.InPostDeafoultBoxMachineOwnFieldNameGet(vrpDocumentType);
            // A null or empty name means the default box machine field is not configured for this
            // document type. The getter then throws Cl_OwnFieldNotSelectedException instead of
            // returning the blank value.
            if (string.IsNullOrEmpty(vrlDefoultBoxMachineOwnFieldName))
            {
                throw new Cl_OwnFieldNotSelectedException(Messages.DefoultBoxMachineNotChosen);
            }

            return vrlDefoultBoxMachineOwnFieldName;
        }
    }
}
