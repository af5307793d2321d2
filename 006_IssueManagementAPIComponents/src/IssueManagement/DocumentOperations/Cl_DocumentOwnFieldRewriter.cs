/*
 * Copies the value of one named own field from a base sales order document to a newly created
 * document, matching own fields by Symbol against the extended field's Name.
 */
using System.Linq;
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using elmeTia.SystemInterfaces.Document;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations
{
    public class Cl_DocumentOwnFieldRewriter : I_DocumentOwnFieldRewriter
    {
        public void RewriteOwnFieldValue(I_Document vrlSalesOrderCreatedDocument, I_Document vrpSalesOrderBaseDocument, ClE_ExtendedOwnField vrpOwnFieldData)
        {
            // Nothing changes when no extended field data is given, or when either document lacks
            // the field. On each side only the first field with that symbol is used.
            if (vrpOwnFieldData != null)
            {
                var vrlBaseOrderOwnField         = vrpSalesOrderBaseDocument.OwnFields.FirstOrDefault(x => x.Symbol == vrpOwnFieldData.Name);
                
                if (vrlBaseOrderOwnField != null)
                {
                    var lrlResultDocumentOwnField = vrlSalesOrderCreatedDocument.OwnFields.FirstOrDefault(x => x.Symbol == vrpOwnFieldData.Name);

                    if (lrlResultDocumentOwnField != null)
                        lrlResultDocumentOwnField.Value = vrlBaseOrderOwnField.Value;
                }
            }
        }
    }
}
