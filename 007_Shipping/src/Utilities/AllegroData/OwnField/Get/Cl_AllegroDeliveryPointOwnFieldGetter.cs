/*
 * Supplies the base own-field getter with the name of the own field used for the Allegro default
 * box machine (delivery point) of a document type. When no name is configured, it throws
 * Cl_OwnFieldNotSelectedException.
 */
using elmeTia.SystemInterfaces.Document;
using Shipping.Utilities.OwnFields.Data.Get.Base;
using Shipping.Utilities.OwnFields.Data.Get.Exceptions;

namespace Shipping.Utilities.AllegroData.OwnField.Get
{
    public class Cl_AllegroDeliveryPointOwnFieldGetter : Cl_BaseExtendedOwnFieldDataGetter
    {
        public Cl_AllegroDeliveryPointOwnFieldGetter(I_Document vrpNewDocument, I_Document vrpDocumentParent = null) :
            base(vrpNewDocument, vrpDocumentParent)
        {
        }

        protected override string GetOwnFieldName(E_DocumentType vrpDocumentType)
        {
            // The name comes from the extended own-field name getter kept by the base class.
            var rlOwnFieldName = vrcExtendedOwnFieldNameGetter
                .AllegroDefaultBoxMachineOwnFieldNameGet(vrpDocumentType);
            if (string.IsNullOrEmpty(rlOwnFieldName))
                throw new Cl_OwnFieldNotSelectedException(
                    "Nie wybrano pola własnego z Id zamóienia Allegro");
            return rlOwnFieldName;
        }
    }
}
