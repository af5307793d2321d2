/*
 * Creates a shipment through the Shipping API for an issue document. Nothing happens unless the
 * integration parameters enable shipment creation and the shipment program exists. The first
 * CreateShipment decides which of the document and a created document is the main one and which is
 * secondary. It can refuse when the document's lines include ignored products, and it sends one
 * parcel holding all products, using the main document's template. The second overload sends
 * documents, parcels and a template supplied by the caller, adding an address read from an own
 * field of the first main document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.IgnoredProductsOmitter;
using IssueManagementAPI.Components.Parameters;
using elmeTia.Utilities;
using ShippingCommon;
using Shipping.API;
using Shipping.API.DTO;

namespace IssueManagementAPI.Components.IssueManagement.ShippingCreator
{
	public class Cl_ShipmentCreator
	{
		private readonly ClE_Document vrcDocument;
		private readonly ClE_Document vrcCreatedDocument;
		private readonly I_IssueManagementParameters vrcParameters;
		private readonly I_IgnoredProductsOmitter vrcIgnoredProductOmitter;
		private readonly I_LinesLoader vrcLinesLoader;


		public Cl_ShipmentCreator(ClE_Document vrpDocument, ClE_Document vrpCreatedDocument, I_IssueManagementParameters vrpParameters,
			I_IgnoredProductsOmitter vrpIgnoredProductOmitter,
			I_LinesLoader vrpLinesLoader)
		{
			vrcParameters = vrpParameters;
			vrcDocument = vrpDocument;
			vrcCreatedDocument = vrpCreatedDocument;
			vrcIgnoredProductOmitter = vrpIgnoredProductOmitter;
			vrcLinesLoader = vrpLinesLoader;
		}

		/// <summary>
		/// vrpCreateShipmentOnBaseDocument only matters when a different created document exists.
		/// False makes the created document the main one; true keeps the original as main and makes
		/// the created document secondary.
		/// </summary>
		public void CreateShipment(I_Common issueManagementCommon, bool vrpCreateShipmentOnBaseDocument = false, bool vrpCheckOmmitedProductExists = true)
		{
			if (vrcParameters.IntegrationParameters.CreateShipment && vrcParameters.IntegrationParameters.IsShipmentProgramExists())
			{
				// This shipping client receives the shared messages and the current license's
				// system, which it needs for the template lookup and the shipment call below.
				Cl_Shipping vrlShipping = new Cl_Shipping(Cl_Common.Messages, issueManagementCommon.CurrentLicense.System);
				IEnumerable<int> vrlSecondaryDocumentsIds = null;
				int vrlMainDocumentId;

				// Example: document 10 with created document 12 and the flag false gives main 12
				// and secondary [10]. With the flag true, it gives main 10 and secondary [12].
				if (vrcCreatedDocument != null && vrcCreatedDocument.Id != vrcDocument.Id && !vrpCreateShipmentOnBaseDocument)
				{
					vrlSecondaryDocumentsIds = new[] { vrcDocument.Id };
					vrlMainDocumentId = vrcCreatedDocument.Id;
				}
				else if ((vrcCreatedDocument != null && vrcCreatedDocument.Id != vrcDocument.Id) && vrpCreateShipmentOnBaseDocument)
				{
					vrlSecondaryDocumentsIds = new[] { vrcCreatedDocument.Id };
					vrlMainDocumentId = vrcDocument.Id;
				}
				else
				{
					// When there is no created document, or it has the same id, the original
					// document is main and the secondary list is empty rather than null.
					vrlSecondaryDocumentsIds = new List<int>();
					vrlMainDocumentId = vrcDocument.Id;
				}
				
				if (vrpCheckOmmitedProductExists)
				{
					// The ignored-product check always loads the lines of the original document,
					// even when the created document is the main one.
					var vrlProducts = vrcLinesLoader.LoadAllExistedLinesFromDocumentId(vrcDocument.Id, false);
					if (vrcIgnoredProductOmitter.IgnoreProductsExists(vrlProducts))
					{
						throw new InvalidOperationException("Przesyłka nie została stworzona ponieważ znadjuą się na niej ignorownane produkty. Należy ręcznie stworzyć przesyłkę");
					}
				}
				
				// The template is taken from the main document, so it changes with the
				// main/secondary choice above.
				int vrlTemplateId = vrlShipping.GetDocumentTemplateId(vrlMainDocumentId);

				// One empty parcel is sent, and AddAllProductsToFirstParcel puts every product
				// into it.
				ClE_ShipmentInputDTO vrlShipmentInputDto = new ClE_ShipmentInputDTO()
				{
					DocumentsIds = new List<int> { vrlMainDocumentId },
					SecondaryDocumentsIds = vrlSecondaryDocumentsIds,
					Parcels = new List<ClE_ParcelInputDTO> { new ClE_ParcelInputDTO() },
					TemplateId = vrlTemplateId,
					AddAllProductsToFirstParcel = true,
				};

				vrlShipping.CreateShipment(vrlShipmentInputDto);
			}
		}
		/// <summary>
		/// The caller chooses the main and secondary documents, the parcels and the template. The
		/// main documents must contain at least one id, because First() below throws on an empty
		/// sequence.
		/// </summary>
		public void CreateShipment(IEnumerable<int> vrpMainDocuments, IEnumerable<int> vrpSecondaryDocuments, int vrpTemplateId,
			IEnumerable<ClE_ParcelInputDTO> vrpParcels)
		{
			if (vrcParameters.IntegrationParameters.CreateShipment && vrcParameters.IntegrationParameters.IsShipmentProgramExists())
			{
				Cl_Shipping vrlShipping = new Cl_Shipping(null);
				
				// A template id of 0 means none was chosen, and the call aborts before any
				// shipment is sent.
				if (vrpTemplateId == 0)
				{
					throw new InvalidOperationException("Nie wybrano szablonu.");
				}

				// The address is read for the first main document id, but with the type and
				// subtype of this creator's document.
				var vrlAddressId = vrlShipping.GetAddressFromOwnField(vrpMainDocuments.First(), vrcDocument.Type, vrcDocument.SubType);

				ClE_ShipmentInputDTO vrlShipmentInputDto = new ClE_ShipmentInputDTO();

				vrlShipmentInputDto.DocumentsIds = vrpMainDocuments;
				vrlShipmentInputDto.SecondaryDocumentsIds = vrpSecondaryDocuments;
				vrlShipmentInputDto.Parcels = vrpParcels;
				vrlShipmentInputDto.TemplateId = vrpTemplateId;
				vrlShipmentInputDto.AdditionalAddressId = vrlAddressId;

				vrlShipping.CreateShipment(vrlShipmentInputDto);
			}
		}
	}
}
