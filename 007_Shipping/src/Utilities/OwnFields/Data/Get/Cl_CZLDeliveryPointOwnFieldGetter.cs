/*
 * Gives the base getter the name of the custom field that holds the Czechlogistik pickup point for
 * a document type, as set in the extended own-field name settings. When no field is set, it throws
 * Cl_OwnFieldNotSelectedException rather than returning an empty name.
 */
using elmeTia.SystemInterfaces.Document;
using Shipping.Utilities.OwnFields.Data.Get.Base;
using Shipping.Utilities.OwnFields.Data.Get.Exceptions;

namespace Shipping.Utilities.OwnFields.Data.Get
{
    /// <summary>
    /// Resolves which custom field holds the CZL pickup point for a document type.
    /// </summary>
    public class Cl_CZLDeliveryPointOwnFieldGetter : Cl_BaseExtendedOwnFieldDataGetter
    {
        /// <summary>
        /// The optional parent document goes to the base unchanged.
        /// </summary>
        public Cl_CZLDeliveryPointOwnFieldGetter(I_Document vrpNewDocument, I_Document vrpDocumentParent = null) : base(vrpNewDocument, vrpDocumentParent)
        {
        }

        protected override string GetOwnFieldName(E_DocumentType vrpDocumentType)
        {
            string vrlOwnField = vrcExtendedOwnFieldNameGetter.CZLDefaultBoxMachineOwnFieldNameGet(vrpDocumentType);

            // Null and empty names both count as not selected.
            if (string.IsNullOrEmpty(vrlOwnField))
            {
                throw new Cl_OwnFieldNotSelectedException("Nie wybrano pola własnego z punktem odbioru Czechlogistik.");
            }

            return vrlOwnField;
        }
    }
}
