/*
 * Scans the application base directory's .dll files once for classes matching I_LabelExtension and
 * caches the result in a static field shared by all callers.
 */
using IssueManagementAPI.Components.Extension.Interface;
using IssueManagementAPI.Components.Reflection;
using System;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.Extension
{
    internal class Cl_ExtensionClassList
    {
        private static IEnumerable<Type> vrsLabelExtensionClassList = null;
        public static IEnumerable<Type> LabelExtensionClassList
        {
            get
            {
                // The scan runs only while the cached field is null. Any non-null result, even an
                // empty one, is kept for the life of the process.
                if (vrsLabelExtensionClassList == null)
                {
                    var vlReflectionHelper = new Cl_ReflectionHelper();
                    vrsLabelExtensionClassList = vlReflectionHelper.GetClassByAssemblies(typeof(I_LabelExtension),
                        ".dll", AppDomain.CurrentDomain.BaseDirectory);
                }

                return vrsLabelExtensionClassList;
            }
        }
    }
}
