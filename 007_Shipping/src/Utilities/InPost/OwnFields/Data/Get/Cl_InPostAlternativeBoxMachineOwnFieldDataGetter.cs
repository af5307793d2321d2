/*
 * Supplies the name of the own field chosen to hold the alternative box machine for a given
 * document type. It uses the inherited vrcExtendedOwnFieldNameGetter for the lookup.
 */
using Shipping.Utilities.OwnFields.Data.Get.Exceptions;
using Shipping.Utilities.OwnFields.Data.Get.Base;
using Shipping.Utilities.OwnFields.Resources;

using elmeTia.SystemInterfaces.Document;

namespace Shipping.Utilities.InPost.OwnFields.Data.Get
{
    public class Cl_InPostAlternativeBoxMachineOwnFieldDataGetter : Cl_BaseExtendedOwnFieldDataGetter
    {
        public Cl_InPostAlternativeBoxMachineOwnFieldDataGetter(I_Document vrpNewDocument, I_Document vrpDocumentParent = null)
            : base(vrpNewDocument, vrpDocumentParent)
        {
        }

        protected override string GetOwnFieldName(E_DocumentType vrpDocumentType)
        {
            string vrlOwnFieldName = vrcExtendedOwnFieldNameGetter.InPostAlternativeBoxMachineOwnFieldNameGet(vrpDocumentType);
            // Null or empty means no field was selected for this document type. The getter then
            // throws Cl_OwnFieldNotSelectedException carrying the box-machine message.
            if (string.IsNullOrEmpty(vrlOwnFieldName))
            {
                throw new Cl_OwnFieldNotSelectedException(Messages.BoxMachineNotChosen);
            }

            return vrlOwnFieldName;
        }
    }
}
