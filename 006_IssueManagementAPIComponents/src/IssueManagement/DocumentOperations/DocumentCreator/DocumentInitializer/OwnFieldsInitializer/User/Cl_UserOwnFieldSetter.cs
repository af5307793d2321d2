/*
 * Writes a user name into one own field of a document, chosen by type and subtype the same way as
 * the date setter. The field numbers come from the main parameters; a number of zero or less turns
 * the write off, and a missing own field is skipped. Other document types are left as they are.
 */
using elmeTia.SystemInterfaces.Document;
using IssueManagementAPI.Components.Parameters;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentCreator.DocumentInitializer.OwnFieldsInitializer.User
{
	public class Cl_UserOwnFieldSetter : I_UserOwnFieldsInitializer
	{
		private readonly I_IssueManagementParameters vrcParameters;
		private readonly I_DocumentValidator vrcDocumentValidator;

		public Cl_UserOwnFieldSetter(I_IssueManagementParameters vrpParameters, I_DocumentValidator vrpDocumentValidator)
		{
			vrcParameters = vrpParameters;
			vrcDocumentValidator = vrpDocumentValidator;
		}

		public void InitializeOwnFields(I_Document vrpDocument, string vrpUserName)
		{
			// The document is not null-checked, so a null document throws on this first property
			// access.
			if (vrpDocument.DocumentType == E_DocumentType.dtSalesOrder
				&& vrpDocument.DocumentSubtype == E_DocumentSubtype.stSalesOrderStandard)
			{
				if (vrcParameters.Main.CompletedExtendedFieldFS > 0)
				{
					var vrlOwnField = vrpDocument.OwnFields[vrcParameters.Main.CompletedExtendedFieldFS];

					if (vrlOwnField != null)
					{
						// The user name is written as given, including null or an empty string.
						vrlOwnField.Value = vrpUserName;
					}
				}
			}
			else if (vrpDocument.DocumentType == E_DocumentType.dtSalesOrder
					&& vrpDocument.DocumentSubtype == E_DocumentSubtype.stSalesOrderCashAdvance)
			{
				if (vrcParameters.Main.SalesInvoiceDepositFinalOwnFieldPerson > 0)
				{
					var vrlOwnField = vrpDocument.OwnFields[vrcParameters.Main.SalesInvoiceDepositFinalOwnFieldPerson];

					if (vrlOwnField != null)
					{
						vrlOwnField.Value = vrpUserName;
					}
				}
			}
			else if (vrpDocument.DocumentType == E_DocumentType.dtReleaseWZ)
			{
				// The WZ release uses the parameter named CompletedExtendedFieldWT and is written
				// only when the validator reports the document as editable.
				if (vrcParameters.Main.CompletedExtendedFieldWT > 0
					&& vrcDocumentValidator.CheckIfEditableDocument(vrpDocument) == true)
				{
					var vrlOwnField = vrpDocument.OwnFields[vrcParameters.Main.CompletedExtendedFieldWT];

					if (vrlOwnField != null)
					{
						vrlOwnField.Value = vrpUserName;
					}
				}
			}
			else if (vrpDocument.DocumentType == E_DocumentType.dtFWCashInvoice)
			{
				if (vrcParameters.Main.CompletedExtendedFieldZK > 0)
				{
					var vrlOwnField = vrpDocument.OwnFields[vrcParameters.Main.CompletedExtendedFieldZK];

					if (vrlOwnField != null)
					{
						vrlOwnField.Value = vrpUserName;
					}
				}
			}
			
		}
	}
}
