/*
 * Supplies the base own-field getter with the name of the own field that holds the Allegro order
 * id for a document type. When the name is missing, it throws Cl_OwnFieldNotSelectedException
 * instead of returning an empty name.
 */
using elmeTia.SystemInterfaces.Document;
using Shipping.Utilities.OwnFields.Data.Get.Base;
using Shipping.Utilities.OwnFields.Data.Get.Exceptions;

namespace Shipping.Utilities.AllegroData.OwnField.Get
{
    public class Cl_AllegroOrderOwnFieldGetter : Cl_BaseExtendedOwnFieldDataGetter
    {
        public Cl_AllegroOrderOwnFieldGetter(I_Document vrpNewDocument, I_Document vrpDocumentParent = null) :
            base(vrpNewDocument, vrpDocumentParent)
        {
        }

        protected override string GetOwnFieldName(E_DocumentType vrpDocumentType)
        {
            // The name is looked up per document type through the base class's name getter.
            var rlOwnFieldName = vrcExtendedOwnFieldNameGetter
                .AllegroOrderIdOwnFieldNameGet(vrpDocumentType);
            if (string.IsNullOrEmpty(rlOwnFieldName))
                throw new Cl_OwnFieldNotSelectedException(
                    "Nie wybrano pola własnego z Id zamóienia Allegro");
            return rlOwnFieldName;
        }
    }
}
