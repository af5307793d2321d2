/*
 * For sales orders, reads a document type stored in a configured extended own field of the
 * document. Both public overloads reduce to a document id and an integer type, then share one
 * private routine. The field is consulted only when the document is a sales order, the
 * completed-action parameter is FromOwnField and a field id above zero is configured; otherwise
 * the default E_Type is returned. Once the field is consulted, any value that does not map to one
 * of three accepted types raises InvalidOperationException.
 */
using elmeTia.Document.Utilities;
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using elmeTia.SystemInterfaces.Document;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.Parameters;
using System;
using IssueManagementAPI.Components.IssueManagement.ActionAfterStartCompletion.ExtendedFieldGetter;

namespace IssueManagementAPI.Components.IssueManagement.ActionAfterStartCompletion.OwnFieldDocumentTypeGetter
{
    public class Cl_OwnFieldDocumentTypeGetter : I_OwnFieldDocumentTypeGetter
    {
        private readonly IssueManagementAPI.Components.Parameters.I_IssueManagementParameters vrcParameters;
        private readonly I_ExtendedOwnFieldGetter vrcExtendedOwnFieldGetter;

        public Cl_OwnFieldDocumentTypeGetter(Parameters.I_IssueManagementParameters vrpParameters,
            I_ExtendedOwnFieldGetter vrpExtendedOwnFieldGetter)
        {
            vrcParameters = vrpParameters;
            vrcExtendedOwnFieldGetter = vrpExtendedOwnFieldGetter;
        }

        public E_Type GetDocumentTypeFromOwnField(ClE_Document vrpDocument)
        {
            return GetDocumentTypeFromOwnField(vrpDocument.Id, vrpDocument.Type);
        }

        public E_Type GetDocumentTypeFromOwnField(I_Document vrpDocument)
        {
            // The DocumentType of I_Document is cast to int, so both overloads are compared
            // against (int)E_Type.SalesOrder the same way.
            return GetDocumentTypeFromOwnField(vrpDocument.Id, (int)vrpDocument.DocumentType);
        }

        private E_Type GetDocumentTypeFromOwnField(int vrpDocumentId, int vrpDocumentType)
        {
            E_Type result = default;

            if (vrpDocumentType == (int)E_Type.SalesOrder && vrcParameters.DocumentsParameters.ActionAfterCompletionSalesOrder ==
                IssueManagementAPI.Components.Parameters.Groups.E_SalesOrderCompletedAction.FromOwnField)
            {
                int vlExtendedFieldId = vrcParameters.DocumentsParameters.CreatedDocumentOwnField;

                if (vlExtendedFieldId > 0)
                {
                    ClE_ExtendedOwnField extendedField = vrcExtendedOwnFieldGetter.GetExtendedOwnField(vlExtendedFieldId,
                        E_ExtendedOwnFieldObjectType.Document);

                    object vlResponseValue = vrcExtendedOwnFieldGetter.GetExtendedOwnFieldValue(vrpDocumentId, extendedField);

                    result = default;

                    // The value is parsed from its string form. For example, a stored "5" becomes
                    // (E_Type)5, while null or "abc" leaves the default value in result.
                    if (vlResponseValue != null && int.TryParse(vlResponseValue.ToString(), out int vlResponseValueInt))
                    {
                        result = (E_Type)vlResponseValueInt;
                    }

                    // Only WorkOrderOrer, Pto and PassingNote are accepted. Any other cast value
                    // throws, including numbers with no named member and the default left by a
                    // failed parse unless it equals one of those three.
                    switch (result)
                    {
                        case E_Type.WorkOrderOrer:
                        case E_Type.Pto:
                        case E_Type.PassingNote:
                            break;
                        default:
                            throw new InvalidOperationException("Nieprawidłowe pole własne w dokumencie (typ generowanego dokumentu).");
                    }
                }
            }

            return result;
        }
    }
}
