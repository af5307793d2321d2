/*
 * Resolves which Allegro account a shipment for the given documents belongs to. With one active
 * account in the model, that account is used if it is also verified. With several active accounts,
 * the id is read from a per-document-type own field on each document, whose name comes from
 * ShippingParameters. Any other case throws InvalidCastException.
 */
using elmeTia.Dictionary.ExtendedOwnField.Manager;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using Shipping.Business;
using Shipping.Model;
using static ShippingCommon.Cl_Common;

namespace Shipping.Utilities.AllegroOne {
	public class AllegroOneAccountHelper {
		public static int GetAllegroAccountId(IEnumerable<int> documentIds) {
			// The int count is compared with decimal constants. With 2 active accounts the
			// documents decide; with 1 the single account is used; with 0 it throws.
			var enabledAccountCount = Cl_Model.Instance.tb_cur_AllegroAccount.Count(x => x.saa_IsActive);
			if (enabledAccountCount > decimal.One)
				return GetAllegroAccountIdFromDocument(documentIds);
			if (enabledAccountCount == decimal.One) {
				// The single active account must also be verified; otherwise control falls through
				// to the throw below.
				var account = Cl_Model.Instance.tb_cur_AllegroAccount.FirstOrDefault(x => x.saa_IsActive && x.saa_IsVerified);
				if (account != null)
					return account.saa_Id;
			}

			throw new InvalidCastException("Brak aktywnego oraz zweryfikowanego konta Allegro");
		}

		private static int GetAllegroAccountIdFromDocument(IEnumerable<int> documentIds) {
			var rlDocumentAccountIdList = new List<int>();
			var rlDocumentBusiness = new ClM_Documents();
			foreach (var documentId in documentIds) {
				var rlDocument = rlDocumentBusiness.GetDocument(documentId);
				rlDocumentAccountIdList.Add(GetAllegroAccountIdFromOwnField(documentId, rlDocument.DocumentType));
			}

			// Each document adds one entry, so exactly one document is required. Two documents
			// with the same account 5 give [5,5], count 2, and throw. A zero id means the field
			// name was unconfigured or the value was null.
			if (rlDocumentAccountIdList.Count() > decimal.One
				|| !rlDocumentAccountIdList.Any()
				|| rlDocumentAccountIdList.First() == decimal.Zero)
				throw new InvalidCastException("Brak informacji o koncie użytkownika.");

			// GetAllegroAccounts covers all accounts, active or not. Both branches return the same
			// number, since the first branch only runs when the two ids are equal.
			if (GetAllegroAccounts().Count() == 1
				&& rlDocumentAccountIdList.First() == GetAllegroAccounts().First())
				return GetAllegroAccounts().First();
			return rlDocumentAccountIdList.First();
		}

		private static IEnumerable<int> GetAllegroAccounts() => Cl_Model.Instance.tb_cur_AllegroAccount.Select(x => x.saa_Id);

		/// <summary>
		/// Returns 0 when no own-field name is configured for the document type. It throws when the
		/// field is missing from the definitions or its value is DBNull; a null value gives 0.
		/// </summary>
		static int GetAllegroAccountIdFromOwnField(int documentId, elmeTia.Document.Utilities.E_Type documentType) {
			ClE_ExtendedOwnField ownField = null;
			var returnValue = 0;

			var ownFieldManager = new ClM_ExtendedOwnField();
			var extendedOwnFieldObjectType = E_ExtendedOwnFieldObjectType.None;

			var ownFieldName = GetOwnFieldName((int)documentType);

			if (documentType == elmeTia.Document.Utilities.E_Type.ZK)
				extendedOwnFieldObjectType = E_ExtendedOwnFieldObjectType.CRM_KM_KontraktNag;
			else if (documentType == elmeTia.Document.Utilities.E_Type.FS)
				extendedOwnFieldObjectType = E_ExtendedOwnFieldObjectType.CRMKMFaktura;
			else if (documentType == elmeTia.Document.Utilities.E_Type.WZ)
				extendedOwnFieldObjectType = E_ExtendedOwnFieldObjectType.MAG_F_KontraktUsl;
			else if (documentType == elmeTia.Document.Utilities.E_Type.PA)
				extendedOwnFieldObjectType = E_ExtendedOwnFieldObjectType.Host_Nag_Logistyka;
			else if (documentType == elmeTia.Document.Utilities.E_Type.MM)
				extendedOwnFieldObjectType = E_ExtendedOwnFieldObjectType.BIZ2_KP;

			if (!string.IsNullOrEmpty(ownFieldName)) {
				// Only Handle-type fields of the mapped object type are searched, and the first
				// one with exactly this name is used.
				ownField = ownFieldManager.ExtendedFieldLoad(extendedOwnFieldObjectType, E_ExtendedOwnFieldType.Handle)
					.Where(of => of.Name == ownFieldName).FirstOrDefault();
				if (ownField != null) {
					object value = ownFieldManager.ExtendedFieldValueGet(documentId, ownField);
					if (Convert.IsDBNull(value)) 
						throw new InvalidOperationException("Brak uzupełnionego pola własnego na dokumencie.");
					returnValue = value != null ? Convert.ToInt32(value) : 0;
				} else
					throw new InvalidOperationException("Brak uzupełnionego pola włąsnego w administracji.");
			}

			return returnValue;
		}

		/// <summary>
		/// Types other than ZK, FS, WZ, PA and MM get an empty name, which makes the caller return
		/// 0.
		/// </summary>
		internal static string GetOwnFieldName(int documentType) {
			if (documentType == (int)elmeTia.Document.Utilities.E_Type.ZK) {
				return ShippingParameters.AllegroClientIdOwnFieldZK;
			} else if (documentType == (int)elmeTia.Document.Utilities.E_Type.FS) {
				return ShippingParameters.AllegroClientIdOwnFieldFS;
			} else if (documentType == (int)elmeTia.Document.Utilities.E_Type.WZ) {
				return ShippingParameters.AllegroClientIdOwnFieldWZ;
			} else if (documentType == (int)elmeTia.Document.Utilities.E_Type.PA) {
				return ShippingParameters.AllegroClientIdOwnFieldPA;
			} else if (documentType == (int)elmeTia.Document.Utilities.E_Type.MM) {
				return ShippingParameters.AllegroClientIdOwnFieldMM;
			}
			return string.Empty;
		}
	}
}
