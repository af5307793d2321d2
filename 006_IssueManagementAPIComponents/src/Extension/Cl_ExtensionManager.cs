/*
 * Prints a label through the first label-extension class found at run time. It creates an instance
 * with the reflection helper and invokes that instance's PrintLabel method with the document id.
 * When no extension class is found, nothing happens. Assembly load failures are written to the
 * event log, one entry per loader exception, and then rethrown.
 */
using IssueManagementAPI.Components.Extension.Interface;
using IssueManagementAPI.Components.Reflection.Interface;
using elmeTia.Utilities.Log.ExceptionHandler;
using System;
using System.Linq;
using System.Reflection;

namespace IssueManagementAPI.Components.Extension
{
    public class Cl_ExtensionManager : I_ExtensionManager
    {
        private readonly I_ReflectionHelper vrcReflectionHelper;

        public Cl_ExtensionManager(I_ReflectionHelper vrpReflectionHelper)
        {
            vrcReflectionHelper = vrpReflectionHelper;
        }

        public void PrintLabel(object vrpDocumentId)
        {
            try
            {
                var vlLabelClassList = Cl_ExtensionClassList.LabelExtensionClassList;

                if (vlLabelClassList.Any())
                {
                    var vlClass = vlLabelClassList.First();
                    var vlInstance = vrcReflectionHelper.CreateInstance(vlClass);
                    // GetMethod looks the method up by name alone, and the id is passed as the
                    // single argument.
                    vlClass.GetMethod("PrintLabel").Invoke(vlInstance, new object[] { vrpDocumentId });
                }
            }
            catch (ReflectionTypeLoadException vpException)
            {
                var vlLogProvider = new Cl_EventLogHandler(new Cl_IssueManagementAPIProgramName());

                foreach (var vlException in vpException.LoaderExceptions)
                {
                    vlLogProvider.HandleException(new InvalidOperationException($"Wystąpił błąd podczas ładowania bibliotek rozszerzeń. {vlException.ToString()}"));
                }

                throw vpException;
            }
        }
    }
}
