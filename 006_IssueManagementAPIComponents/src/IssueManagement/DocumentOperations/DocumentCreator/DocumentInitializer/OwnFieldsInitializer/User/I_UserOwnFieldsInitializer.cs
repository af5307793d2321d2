/*
 * Sets the user own fields of an I_Document from a user name string.
 */
using elmeTia.SystemInterfaces.Document;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentCreator.DocumentInitializer.OwnFieldsInitializer.User
{
    public interface I_UserOwnFieldsInitializer
    {
        void InitializeOwnFields(I_Document vrpDocument, string vrpUserName);
    }
}
