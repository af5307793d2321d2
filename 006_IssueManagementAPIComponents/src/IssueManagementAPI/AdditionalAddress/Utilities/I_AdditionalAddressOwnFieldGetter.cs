/*
 * Internal contract that returns an own field name as a string for a given document type.
 */
using elmeTia.SystemInterfaces.Document;

namespace IssueManagementAPI.AdditionalAddress.Utilities
{
	internal interface I_AdditionalAddressOwnFieldGetter
	{
		string GetDocumentAdditionalAddressOwnFieldName(E_DocumentType vrpDocumentType);
	}
}
