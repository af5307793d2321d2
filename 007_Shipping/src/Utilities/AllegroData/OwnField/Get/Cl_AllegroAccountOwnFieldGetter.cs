/*
 * Supplies the base own-field getter with the name of the own field that holds the Allegro account
 * id for a document type. When no field is configured for that type, it throws
 * Cl_OwnFieldNotSelectedException.
 */
using elmeTia.SystemInterfaces.Document;
using Shipping.Utilities.OwnFields.Data.Get.Base;
using Shipping.Utilities.OwnFields.Data.Get.Exceptions;

namespace Shipping.Utilities.AllegroData.OwnField.Get {
	public class Cl_AllegroAccountOwnFieldGetter : Cl_BaseExtendedOwnFieldDataGetter {
		public Cl_AllegroAccountOwnFieldGetter(I_Document vrpNewDocument, I_Document vrpDocumentParent = null) :
			base(vrpNewDocument, vrpDocumentParent) {
		}

		protected override string GetOwnFieldName(E_DocumentType vrpDocumentType) {
			var rlOwnFieldName = vrcExtendedOwnFieldNameGetter
				.AllegroAccountIdOwnFieldNameGet(vrpDocumentType);
			// Null and empty names are treated alike, as not configured.
			if (string.IsNullOrEmpty(rlOwnFieldName))
				throw new Cl_OwnFieldNotSelectedException(
					"Nie wybrano pola własnego z kontem Allegro");
			return rlOwnFieldName;
		}
	}
}
