/*
 * Reads the Allegro order number for the given documents from an own field chosen by document type
 * (ZK, FS, WZ, PA, MM), with field names taken from ShippingParameters. Each document is loaded to
 * learn its type, and its own-field value is read as text. Exactly one document is allowed;
 * otherwise InvalidCastException is thrown. Unlike the account lookup, a missing field or value
 * does not throw here and yields an empty string.
 */
using elmeTia.Dictionary.ExtendedOwnField.Manager;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using elmeTia.Document.Utilities;
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using Shipping.Business;
using static ShippingCommon.Cl_Common;

namespace Shipping.Utilities.AllegroOne {
	public class AllegroOneOrderHelper {
		public static string GetAllegroOrderNumber(IEnumerable<int> documentIds) {
			List<string> rlformIdList = new List<string>();
			var rlDocumentBusiness = new ClM_Documents();
			foreach (var documentId in documentIds) {
				var rlDocument = rlDocumentBusiness.GetDocument(documentId);
				rlformIdList.Add(GetAllegroOrderNumber(documentId, rlDocument.DocumentType));
			}

			int count = rlformIdList.Count();
			decimal maxOrderCount = decimal.One;
			// Each document adds one entry, so two documents throw even when they share an order.
			// An empty entry still passes and is returned as an empty string.
			if (count > maxOrderCount || !rlformIdList.Any())
				throw new InvalidCastException("Przesyłkę Allegro można tworzyć do pojedyńczego zamówienia.");

			return rlformIdList.First();
		}

		static string GetAllegroOrderNumber(int documentId, elmeTia.Document.Utilities.E_Type documentType) {
			ClE_ExtendedOwnField ownField = null;
			var returnValue = string.Empty;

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
				// one with a matching name is used.
				ownField = ownFieldManager.ExtendedFieldLoad(extendedOwnFieldObjectType, E_ExtendedOwnFieldType.Handle)
					.Where(of => of.Name == ownFieldName).FirstOrDefault();
				if (ownField != null) {
					object value = ownFieldManager.ExtendedFieldValueGet(documentId, ownField);
					// A DBNull value also yields an empty string, because DBNull.ToString returns
					// an empty string.
					returnValue = value != null ? value.ToString() : string.Empty;
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Unknown document types get an empty name, and the lookup then returns an empty order
		/// number.
		/// </summary>
		internal static string GetOwnFieldName(int documentType) {
			if (documentType == (int)elmeTia.Document.Utilities.E_Type.ZK) {
				return ShippingParameters.AllegroOneOrderIdOwnFieldNameZK;
			} else if (documentType == (int)elmeTia.Document.Utilities.E_Type.FS) {
				return ShippingParameters.AllegroOneOrderIdOwnFieldNameFS;
			} else if (documentType == (int)elmeTia.Document.Utilities.E_Type.WZ) {
				return ShippingParameters.AllegroOneOrderIdOwnFieldNameWZ;
			} else if (documentType == (int)elmeTia.Document.Utilities.E_Type.PA) {
				return ShippingParameters.AllegroOneOrderIdOwnFieldNamePA;
			} else if (documentType == (int)elmeTia.Document.Utilities.E_Type.MM) {
				return ShippingParameters.AllegroOneOrderIdOwnFieldNameMM;
			}
			return string.Empty;
		}
	}
}
