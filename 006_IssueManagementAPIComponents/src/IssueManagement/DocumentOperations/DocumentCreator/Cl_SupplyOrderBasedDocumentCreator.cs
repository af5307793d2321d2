/*
 * Returns the document that follows a sales order once its completion ends with any action other
 * than OnlySave. It first asks the documents loader for documents connected to the order and loads
 * the first one. Failing that, it loads the order's relative document, provided that relative is
 * not itself a sales order. Only when neither exists does it build a new document with
 * Cl_BasedDocumentCreator and fill it with Cl_DocumentInitializer, handing on its own factory,
 * lines expander and unit of work. For any other document type, or for OnlySave, it returns null
 * and creates nothing.
 */
using IssueManagementAPI.Components.DocumentsUtilities;
using IssueManagementAPI.Components.IssueManagement.ActionAfterStartCompletion.OwnFieldDocumentTypeGetter;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentCreator.DocumentInitializer.LinesExpander;
using elmeTia.SystemInterfaces.Document;
using elmeTia.Document.Utilities;
using IssueManagementAPI.Components.Utilities;
using System.Collections.Generic;
using System.Linq;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentCreator
{
	public class Cl_SupplyOrderBasedDocumentCreator : I_SupplyOrderBasedDocumentCreator
	{
		private readonly I_DocumentsLoader vrcDocumentsLoader;
		private readonly I_DocumentFactory vrcDocumentFactory;
		private readonly I_OwnFieldDocumentTypeGetter vrcOwnFieldDocumentTypeGetter;
		private readonly global::IssueManagement.DAL.UnitOfWork.I_IssueManagementUnitOfWork vrcUnitOfWork;
		private I_LinesExpander vrcLinesExpander;

		public Cl_SupplyOrderBasedDocumentCreator(I_DocumentFactory vrpDocumentFactory,
			I_DocumentsLoader vrpDocumentsLoader,
			I_LinesExpander vrpLinesExpander,
			I_OwnFieldDocumentTypeGetter vrpOwnFieldDocumentTypeGetter,
            global::IssueManagement.DAL.UnitOfWork.I_IssueManagementUnitOfWork vrpUnitOfWork)
		{
			vrcDocumentFactory = vrpDocumentFactory;
			vrcDocumentsLoader = vrpDocumentsLoader;
			vrcLinesExpander = vrpLinesExpander;
			vrcOwnFieldDocumentTypeGetter = vrpOwnFieldDocumentTypeGetter;
			vrcUnitOfWork = vrpUnitOfWork;
		}

		public I_Document CreateBasedDocument(ClE_Document vrpDocument, IEnumerable<I_Product> vrpProducts, E_SalesOrderCompletionEndAction vrpCompletionEndAction, string vrpUserName)
		{
			if (vrpDocument.TypeEnum == E_Type.fwSalesOrder && vrpCompletionEndAction != E_SalesOrderCompletionEndAction.OnlySave)
			{
				// The list is materialised once, so the loader's query is not run again by the Any
				// and First calls below.
				var connectedDocumentsIds = vrcDocumentsLoader.LoadConnectedDocuments(vrpDocument.Id, true).ToList();
				
				if (connectedDocumentsIds.Any())
				{
					// When several connected documents exist, only the first in loader order is
					// used, and the products and user name are ignored because an existing
					// document is returned unchanged.
					return vrcDocumentFactory.LoadDocument(connectedDocumentsIds.First());
				}
				else if (vrpDocument.DocumentRelativeId > 0 && vrpDocument.DocumentRelativeType != (int)E_Type.fwSalesOrder)
				{
					// A relative id of zero or less means there is no relative to load, so control
					// falls through to creating a new document.
					return vrcDocumentFactory.LoadDocument(vrpDocument.DocumentRelativeId);
				}
				else
				{
					// The document is created first and then initialised; the initializer needs
					// the created document so it can link it to the order and copy the order's
					// payment split onto it.
					Cl_BasedDocumentCreator vrlBasedDocumentCreator = new Cl_BasedDocumentCreator(vrcDocumentFactory, vrcOwnFieldDocumentTypeGetter);
					var vrlDocument = vrlBasedDocumentCreator.CreateBasedDocumentByAction(vrpDocument, vrpCompletionEndAction);
					DocumentInitializer.Cl_DocumentInitializer vrlDocumentInitializer = new DocumentInitializer.Cl_DocumentInitializer(vrcLinesExpander, vrcUnitOfWork);
					vrlDocumentInitializer.InitializeDocument(vrcDocumentFactory, vrlDocument, vrpDocument, vrpProducts, vrpUserName);
					return vrlDocument;
				}
			}

			return null;
		}
	}
}
