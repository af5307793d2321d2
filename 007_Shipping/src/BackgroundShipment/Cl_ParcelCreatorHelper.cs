/*
 * Data access for automatic parcel creation. It wraps the parcel, shipment and document managers
 * together with the shared model. GetDocumentList yields the non-service positions that have a
 * positive quantity and seeds AvaliableQuantity from Quantity, which Cl_ParcelCreator then
 * consumes. The other members resolve a document's template id, the configured default courier,
 * product records and the default parcel dimension.
 */
using elmeTia.Document.Business;
using elmeTia.Document.Entity;
using elmeTia.Document.Utilities;
using Shipping.API.Exception;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Business;
using Shipping.Context;
using Shipping.Model;
using Shipping.Utilities;
using ShippingCommon;
using System.Collections.Generic;
using System.Linq;
using elmeTia.Product.Utilities;

namespace Shipping.BackgroundShipment
{
	internal class Cl_ParcelCreatorHelper
	{
		private readonly ClM_Parcels vrcParcelManager;
		private readonly ClM_Shipments vrcShipmentManager;
		private readonly ClM_Document vrcDocumentManager;
		private readonly Cl_ExtendedOwnFields vrcExtendedOwnFieldsManager;

		public Cl_ParcelCreatorHelper()
		{
			this.vrcParcelManager = new ClM_Parcels();
			this.vrcShipmentManager = new ClM_Shipments();
			this.vrcDocumentManager = new ClM_Document();
			this.vrcExtendedOwnFieldsManager = new Cl_ExtendedOwnFields();
		}

		/// <summary>
		/// Loads the first document matching the id and reads its template id from the own field
		/// for that document's type and subtype. A missing document gives 0.
		/// </summary>
		public int GetDocumentTemplateId(int vrpDocumentId)
		{
			int? result = null;
			ClE_Document clE_Document = (
				from d in this.vrcDocumentManager.DocumentLoad(new Cl_DocumentFilter
				{
					DocumentId = vrpDocumentId
				})
				select d).FirstOrDefault<ClE_Document>();
			if (clE_Document != null)
			{
				result = new int?(this.vrcExtendedOwnFieldsManager.GetTemplateIdFromOwnField(vrpDocumentId, clE_Document.TypeEnum, clE_Document.SubtypeEnum));
			}
			int value;
			if (!result.HasValue)
			{
				value = 0;
			}
			else
			{
				value = result.Value;
			}
			return value;
		}

		/// <summary>
		/// Throws Cl_ShippingException when no default courier is configured, or when its licence
		/// check fails. Otherwise returns the configured courier.
		/// </summary>
		public ECourierType GetDefaultCourierType()
		{
			if (Cl_Common.ShippingParameters.DefaultCourier == 0)
			{
				throw new Cl_ShippingException("Brak wybranego domyślnego kuriera, nie można utworzyć przesyłki.");
			}
			if (!Cl_Utilities.CheckCourierActiveLicence(Cl_Common.ShippingParameters.DefaultCourier))
			{
				throw new Cl_ShippingException("Brak aktywnej licencji dla wybranego kuriera.");
			}
			return Cl_Common.ShippingParameters.DefaultCourier;
		}

		public IEnumerable<Product> GetParcelProduct(IEnumerable<int> vrProductIds)
		{
			return this.vrcParcelManager.GetProducts(vrProductIds);
		}

		public ClE_DimensionParcel GetDefaultDimensionParcel()
		{
			// Returns the first entry flagged as default, or null when none is flagged.
			return Model.Cl_Model.Instance.ClE_DimensionParcel.FirstOrDefault((ClE_DimensionParcel x) => x.cdp_IsDefault);
		}

		/// <summary>
		/// Being an iterator, this runs the query only when enumerated and again on each
		/// enumeration. Positions with a null or non-positive Quantity are skipped, and
		/// AvaliableQuantity starts equal to Quantity.
		/// </summary>
		public IEnumerable<DocumentItem> GetDocumentList(IEnumerable<int> vrpDocumentList)
		{
			IEnumerable<DocumentItem> enumerable = LoadDocumentPositions(vrpDocumentList);
			foreach (DocumentItem documentItem in enumerable.Where((DocumentItem x) => x.Quantity.HasValue && x.Quantity.Value > 0m))
			{
				documentItem.AvaliableQuantity = documentItem.Quantity.Value;
                yield return documentItem;
			}
		}

		private IEnumerable<DocumentItem> LoadDocumentPositions(IEnumerable<int> vrpDocuments)
		{
			List<DocumentItem> list = this.vrcParcelManager.GetDocumentsPositionsList(vrpDocuments);
			// Positions whose product type equals the service type value are dropped before the
			// availability check.
			return this.vrcParcelManager.CheckAvaliableCount(list.Where((DocumentItem a) => a.ob_TowRodzaj != Cl_ProductType.cnsService.TypeValue).ToList());
		}
	}
}
