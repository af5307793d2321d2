/*
 * Writes a date as text into one own field of a document, choosing the field by document type and
 * subtype. The field number comes from the main parameters: one each for a standard sales order, a
 * cash-advance sales order, a WZ release and a cash invoice. A field number of zero or less
 * disables the write, and a missing own field is skipped. Any other document type is left
 * unchanged.
 */
using elmeTia.SystemInterfaces.Document;
using IssueManagementAPI.Components.Parameters;
using System;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentCreator.DocumentInitializer.OwnFieldsInitializer.Date
{
	public class Cl_DateOwnFieldSetter : I_DateOwnFieldSetter
	{
		private readonly I_IssueManagementParameters vrcParameters;
		private readonly I_DocumentValidator vrcDocumentValidator;

		public Cl_DateOwnFieldSetter(I_IssueManagementParameters vrpParameters, I_DocumentValidator vrpDocumentValidator)
		{
			vrcParameters = vrpParameters;
			vrcDocumentValidator = vrpDocumentValidator;
		}

		public void InitializeOwnFields(I_Document vrpDocument, DateTime vrpDateTime)
		{
			// The null check comes first, because the type tests below would otherwise throw a
			// NullReferenceException.
			if (vrpDocument == null)
			{
				throw new ArgumentNullException(nameof(vrpDocument));
			}

			if (vrpDocument.DocumentType == E_DocumentType.dtSalesOrder
				&& vrpDocument.DocumentSubtype == E_DocumentSubtype.stSalesOrderStandard)
			{
				if (vrcParameters.Main.CompletedDateExtendedFieldFS > 0)
				{
					var vrlOwnField = vrpDocument.OwnFields[vrcParameters.Main.CompletedDateExtendedFieldFS];

					if (vrlOwnField != null)
					{
						// DateTime.ToString uses the current culture's format, so the stored text
						// depends on the thread's culture.
						vrlOwnField.Value = vrpDateTime.ToString();
					}
				}
			}
			else if (vrpDocument.DocumentType == E_DocumentType.dtSalesOrder
					&& vrpDocument.DocumentSubtype == E_DocumentSubtype.stSalesOrderCashAdvance)
			{
				if (vrcParameters.Main.SalesInvoiceDepositFinalOwnFieldDate > 0)
				{
					var vrlOwnField = vrpDocument.OwnFields[vrcParameters.Main.SalesInvoiceDepositFinalOwnFieldDate];

					if (vrlOwnField != null)
					{
						vrlOwnField.Value = vrpDateTime.ToString();
					}
				}
			}
			else if (vrpDocument.DocumentType == E_DocumentType.dtReleaseWZ)
			{
				// Only the WZ release is also checked with the validator; a document it reports as
				// not editable gets no date.
				if (vrcParameters.Main.CompletedDateExtendedFieldWZ > 0
					&& vrcDocumentValidator.CheckIfEditableDocument(vrpDocument) == true)
				{
					var vrlOwnField = vrpDocument.OwnFields[vrcParameters.Main.CompletedDateExtendedFieldWZ];

					if (vrlOwnField != null)
					{
						vrlOwnField.Value = vrpDateTime.ToString();
					}
				}
			}
			else if (vrpDocument.DocumentType == E_DocumentType.dtFWCashInvoice)
			{
				if (vrcParameters.Main.CompletedDateExtendedFieldZK > 0)
				{
					var vrlOwnField = vrpDocument.OwnFields[vrcParameters.Main.CompletedDateExtendedFieldZK];

					if (vrlOwnField != null)
					{
						vrlOwnField.Value = vrpDateTime.ToString();
					}
				}
			}
			
		}
	}
}
