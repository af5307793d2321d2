/*
 * Maps a document type to the id of the extended field configured for it in the main parameters.
 * It then loads that field's definition from the database and returns only its name.
 */
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.ExtendedField.Business;
using IssueManagementAPI.Components.Parameters;
using elmeTia.SystemInterfaces.Document;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.ExtendedField
{
    public class Cl_UserExtendedFieldGetter : I_ExtendedFieldGetter
    {
        private readonly string                             vrcConnectionString;
        private readonly I_IssueManagementParameters        vrcParameters;

        /// <summary>
        /// Created inline rather than passed in. Each lookup through it opens its own database
        /// connection.
        /// </summary>
        private readonly ClM_ExtendedField                  vrlExtendedFieldManager = new ClM_ExtendedField();

        public Cl_UserExtendedFieldGetter(string vrpConnectionString, I_IssueManagementParameters vrpParameters)
        {
            vrcConnectionString = vrpConnectionString;
            vrcParameters       = vrpParameters;
        }

        /// <summary>
        /// Method returns name of extended field which is associnated with passed document type.
        /// If there isn't assign extended field then method will return null.
        /// </summary>
        /// <param name="vrpDocumentType">document type connected with extended field</param>
        public string GetExtendedField(E_DocumentType vrpDocumentType)
        {
            int vrlExtendedFieldId;

            // SalesOrder uses CompletedExtendedFieldFS and CustomerServiceSalesOrder uses
            // CompletedExtendedFieldZK. Every other document type falls back to
            // CompletedExtendedFieldWT.
            if (vrpDocumentType == E_DocumentType.SalesOrder)
                vrlExtendedFieldId = vrcParameters.Main.CompletedExtendedFieldFS;
            else if (vrpDocumentType == E_DocumentType.CustomerServiceSalesOrder)
                vrlExtendedFieldId = vrcParameters.Main.CompletedExtendedFieldZK;
            else
                vrlExtendedFieldId = vrcParameters.Main.CompletedExtendedFieldWT;

            // An id of 0 means nothing is configured and returns null without a database call. A
            // configured id with no matching row also yields null, through the ?. operator.
            if (vrlExtendedFieldId != 0)
                return this.vrlExtendedFieldManager.ExtendedFieldGet(vrcConnectionString, vrlExtendedFieldId)?.Name;

            return null;
        }
    }
}
