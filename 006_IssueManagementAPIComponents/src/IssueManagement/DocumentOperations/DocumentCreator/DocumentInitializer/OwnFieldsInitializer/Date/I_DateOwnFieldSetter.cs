/*
 * Sets the date own fields of an I_Document from a single DateTime supplied by the caller.
 */
using System;
using elmeTia.SystemInterfaces.Document;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentCreator.DocumentInitializer.OwnFieldsInitializer.Date
{
    public interface I_DateOwnFieldSetter
    {
        void InitializeOwnFields(I_Document vrpDocument, DateTime vrpDateTime);
    }
}
