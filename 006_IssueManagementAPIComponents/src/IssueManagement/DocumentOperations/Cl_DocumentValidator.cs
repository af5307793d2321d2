/*
 * Decides whether a document may be edited, given its id, a ClE_Document or an I_Document. A
 * subtype value of 1 blocks editing; for I_Document this applies only when the type is
 * S_KonfigDef.
 */
using System;
using System.Linq;
using IssueManagement.DAL.UnitOfWork;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using elmeTia.SystemInterfaces.Document;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations
{
    public class Cl_DocumentValidator : I_DocumentValidator
    {
        private readonly I_IssueManagementUnitOfWork vrcUnitOfWork;

        public Cl_DocumentValidator(I_IssueManagementUnitOfWork vrpUnitOfWork)
        {
            vrcUnitOfWork = vrpUnitOfWork;
        }

        public Boolean CheckIfEditableDocument(Int32 vrpDocumentId)
        {
            // Only the first row of the basic data is used. When no row comes back, the id is
            // treated as invalid and an ArgumentException is thrown rather than returning false.
            var document = vrcUnitOfWork.GetDocumentBasicData(vrpDocumentId).FirstOrDefault();

            if (document != null)
            {
                if (document.Subtype != 1)
                {
                    return true;
                }
            }
            else
            {
                throw new ArgumentException("Podano nieprawidłowy identyfikator dokumentu");
            }

            return false;
        }

        public Boolean CheckIfEditableDocument(ClE_Document vrpDocument)
        {
            if (vrpDocument.SubType != 1)
            {
                return true;
            }

            return false;
        }

        public Boolean CheckIfEditableDocument(I_Document vrpDocument)
        {
            // Documents of any type other than S_KonfigDef are editable without reading any field.
            // For S_KonfigDef, the "Podtyp" field is converted to int and compared with 1.
            if (vrpDocument.DocumentType != E_DocumentType.S_KonfigDef || (vrpDocument.DocumentType == E_DocumentType.S_KonfigDef && Convert.ToInt32(vrpDocument.DocumentField["Podtyp"]) != 1))
            {
                return true;
            }

            return false;
        }
    }
}
