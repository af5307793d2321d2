/*
 * Resolves the shipment-template own field name for a document type and turns a missing name into
 * an error, so both inherited getters work with that field.
 */
using Shipping.Utilities.OwnFields.Data.Get.Base;
using Shipping.Utilities.OwnFields.Data.Get.Exceptions;
using Shipping.Utilities.OwnFields.Resources;
using elmeTia.SystemInterfaces.Document;


namespace Shipping.Utilities.OwnFields.Data.Get
{
    public class Cl_ShipmentTemplateOwnFieldDataGetter : Cl_BaseExtendedOwnFieldDataGetter
    {
        public Cl_ShipmentTemplateOwnFieldDataGetter(I_Document vrpNewDocument, I_Document vrpDocumentParent = null) : base(vrpNewDocument, vrpDocumentParent)
        {
        }

        protected override string GetOwnFieldName(E_DocumentType vrpDocumentType)
        {
            string vrlResult = vrcExtendedOwnFieldNameGetter.ShipmentTemplateOwnFieldNameGet(vrpDocumentType);

            // Null and empty are treated alike. Throwing here keeps the base getters from indexing
            // own fields with an empty name.
            if (string.IsNullOrEmpty(vrlResult))
            {
                throw new Cl_OwnFieldNotSelectedException(Messages.ShipmentTemplateNotChosen);
            }

            return vrlResult;
        }
    }
}
