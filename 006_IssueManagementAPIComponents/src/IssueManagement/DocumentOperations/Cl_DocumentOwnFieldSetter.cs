/*
 * Fills a document's own fields with the current date and the acting user's name, passing the
 * actual field writes to the date and user own-field initializers. It implements
 * I_DocumentPropertiesChanger, so callers pass lines, an end action and a user name. The writes
 * made here come from the document, the clock and the user name.
 */
using System;
using System.Collections.Generic;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentCreator.DocumentInitializer.OwnFieldsInitializer.Date;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentCreator.DocumentInitializer.OwnFieldsInitializer.User;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentPropertiesChanger;
using IssueManagementAPI.Components.UserGetter;
using elmeTia.SystemInterfaces.Document;
using elmeTia.Utilities.User.Utilities;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations
{
    public class Cl_DocumentOwnFieldSetter : I_DocumentPropertiesChanger
    {
        private readonly I_UserGetter                   vrcUserGetter;
        private readonly I_DateOwnFieldSetter           vrcDateOwnFieldSetter;
        private readonly I_UserOwnFieldsInitializer     vrcUserOwnFieldInitializer;

        public Cl_DocumentOwnFieldSetter(I_UserGetter vrpUserGetter, I_DateOwnFieldSetter vrpDateOwnFieldSetter,
                                         I_UserOwnFieldsInitializer vrpUserOwnFieldInitializer)
        {
            vrcUserGetter                   = vrpUserGetter;
            vrcDateOwnFieldSetter           = vrpDateOwnFieldSetter;
            vrcUserOwnFieldInitializer      = vrpUserOwnFieldInitializer;
        }

        public void SetDocumentProperties(I_Document vrpDocument, IEnumerable<ClE_Product> vrpDocumentLines,
                                         E_SalesOrderCompletionEndAction vrpEndAction, string vrpUserName)
        {
            // The date comes from DateTime.Now, the local clock at the moment of the call, so it
            // is the same value for every date own field set in this step.
            vrcDateOwnFieldSetter.InitializeOwnFields(vrpDocument, DateTime.Now);
            // A null or empty user name falls back to the current user from I_UserGetter,
            // formatted as FirstName, a space, then LastName. For example, X and Y give "X Y".
            // GetUser is called once for each part.
            vrcUserOwnFieldInitializer.InitializeOwnFields(vrpDocument, string.IsNullOrEmpty(vrpUserName) ? $"{vrcUserGetter.GetUser().FirstName} {vrcUserGetter.GetUser().LastName}" : vrpUserName);
        }
    }
}
