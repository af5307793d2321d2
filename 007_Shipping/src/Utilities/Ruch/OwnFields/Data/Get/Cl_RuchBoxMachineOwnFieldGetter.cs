/*
 * Tells the base extended own-field getter which own field holds the Ruch box machine for a given
 * document type. It stops with an exception when no such field is configured.
 */
using elmeTia.SystemInterfaces.Document;
using Shipping.Utilities.OwnFields.Data.Get.Base;
using Shipping.Utilities.OwnFields.Data.Get.Exceptions;

namespace Shipping.Utilities.Ruch.OwnFields.Data.Get
{
    public class Cl_RuchBoxMachineOwnFieldGetter : Cl_BaseExtendedOwnFieldDataGetter
    {
        public Cl_RuchBoxMachineOwnFieldGetter(I_Document vrpNewDocument, I_Document vrpDocumentParent = null) : base(vrpNewDocument, vrpDocumentParent)
        {
        }

        /// <summary>
        /// Returns the configured field name for the document type.
        /// </summary>
        protected override string GetOwnFieldName(E_DocumentType vrpDocumentType)
        {
            string vrlFieldName = vrcExtendedOwnFieldNameGetter.RuchDefaultBoxMachineOwnFieldNameGet(vrpDocumentType);

            // A null or empty name counts as not selected, so callers get
            // Cl_OwnFieldNotSelectedException rather than a blank field name.
            if (string.IsNullOrEmpty(vrlFieldName))
                throw new Cl_OwnFieldNotSelectedException("Nie wybrano pola własnego z paczkomatem Ruch.");

            return vrlFieldName;
        }
    }
}
