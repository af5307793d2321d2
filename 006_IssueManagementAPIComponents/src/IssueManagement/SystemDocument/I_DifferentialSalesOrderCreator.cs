/*
 * Builds a differential sales order I_Document from a source document and a related document;
 * simulation defaults to false.
 */
using elmeTia.SystemInterfaces.Document;


namespace IssueManagementAPI.Components.IssueManagement.SystemDocument
{
    public interface I_DifferentialSalesOrderCreator
    {
        I_Document CreateDifferentialSalesOrder(I_Document vrlSourceDocument, I_Document vrpRelatedDocument, E_SalesOrderCompletionEndAction vrpEndAction, string vrpUserName, bool vrpSimulation =false);
    }
}
