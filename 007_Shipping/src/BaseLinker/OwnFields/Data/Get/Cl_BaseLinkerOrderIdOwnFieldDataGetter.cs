/*
 * Names which own field holds the BaseLinker order id for a given document type. It overrides the
 * name hook of the shared extended own-field getter, which also receives the document and optional
 * parent document through the constructor.
 */
using elmeTia.SystemInterfaces.Document;
using Shipping.Utilities.OwnFields.Data.Get.Base;
using Shipping.Utilities.OwnFields.Data.Get.Exceptions;
using Document_E_DocumentType = elmeTia.SystemInterfaces.Document.E_DocumentType;


namespace Shipping.BaseLinker.OwnFields.Data.Get
{
   public class Cl_BaseLinkerOrderIdOwnFieldDataGetter : Cl_BaseExtendedOwnFieldDataGetter
    {
        public Cl_BaseLinkerOrderIdOwnFieldDataGetter(I_Document vrpNewDocument, I_Document vrpDocumentParent = null) : base(vrpNewDocument, vrpDocumentParent)
        {
        }

        protected override string GetOwnFieldName(Document_E_DocumentType vrpDocumentType)
        {
            var vrlBaseLinkerOrderOwnFieldId = vrcExtendedOwnFieldNameGetter
                .BaseLinkerOrderIdOwnFieldNameGet(vrpDocumentType);

            // A null or empty name means no own field was chosen for this document type. Throwing
            // Cl_OwnFieldNotSelectedException stops the caller instead of letting it read an
            // unnamed field.
            if(string.IsNullOrEmpty(vrlBaseLinkerOrderOwnFieldId))
            {
                throw new Cl_OwnFieldNotSelectedException(Shipping.Utilities.OwnFields.Resources.Messages.BaseLinkerOrderIdOwnFieldNotChosen);
            }

            return vrlBaseLinkerOrderOwnFieldId;
        }
    }
}
