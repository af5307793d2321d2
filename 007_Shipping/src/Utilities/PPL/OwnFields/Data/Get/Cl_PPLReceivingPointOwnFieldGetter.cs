/*
 * Supplies the base own-field data getter with the name of the own field that holds the receiving
 * point for a document type. The name is read through the name getter available from the base
 * class.
 */
using elmeTia.SystemInterfaces.Document;
using Shipping.Utilities.OwnFields.Data.Get.Base;
using Shipping.Utilities.OwnFields.Data.Get.Exceptions;

namespace Shipping.Utilities.PPL.OwnFields.Data.Get
{
    public class Cl_PPLReceivingPointOwnFieldGetter : Cl_BaseExtendedOwnFieldDataGetter
    {
        public Cl_PPLReceivingPointOwnFieldGetter(I_Document vrpNewDocument, I_Document vrpDocumentParent = null) : base(vrpNewDocument, vrpDocumentParent)
        {
        }

        protected override string GetOwnFieldName(E_DocumentType vrpDocumentType)
        {
            string pplDefaultBoxMachineOwnField = vrcExtendedOwnFieldNameGetter.PPLDefaultBoxMachineOwnFieldNameGet(vrpDocumentType);

            // A missing name throws instead of returning empty, so the data getting cannot
            // continue without a configured field.
            if (string.IsNullOrEmpty(pplDefaultBoxMachineOwnField))
            {
                throw new Cl_OwnFieldNotSelectedException("Nie wybrano pola własnego z punktem odbioru PPL.");
            }

            return pplDefaultBoxMachineOwnField;
        }
    }
}
