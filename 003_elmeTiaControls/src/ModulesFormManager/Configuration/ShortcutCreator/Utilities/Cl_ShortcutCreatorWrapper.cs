/*
 * Builds a Windows shell shortcut through late-bound COM calls. It creates the COM class given by
 * a fixed CLSID, asks it for a shortcut object for the given path, copies the set properties onto
 * that object and saves it. The five properties must be assigned before Save and stay on the
 * instance between calls, so a reused wrapper keeps earlier values unless they are overwritten.
 */
using System;
using System.Runtime.InteropServices;

namespace elmeTia.Controls.ModulesFormManager.Configuration.ShortcutCreator.Utilities
{
    public class Cl_ShortcutCreatorWrapper : I_ShortcutCreatorWrapper
    {
        public void Save(string vrpShortcutPath)
        {
            Type vrlType = Type.GetTypeFromCLSID(new Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8"));
            object vrlShell = Activator.CreateInstance(vrlType);
            try
            {
                object vrlShortcut = vrlType.InvokeMember("CreateShortcut", System.Reflection.BindingFlags.InvokeMethod, null, vrlShell, new object[] { vrpShortcutPath });
                try
                {
                    // Null or empty values are skipped, so the shortcut keeps whatever default the
                    // COM object has for that property.
                    if (!string.IsNullOrEmpty(TargetPath))
                    {
                        vrlType.InvokeMember("TargetPath", System.Reflection.BindingFlags.SetProperty, null, vrlShortcut, new object[] { TargetPath });
                    }
                    if (!string.IsNullOrEmpty(WorkingDirectory))
                    {
                        vrlType.InvokeMember("WorkingDirectory", System.Reflection.BindingFlags.SetProperty, null, vrlShortcut, new object[] { WorkingDirectory });
                    }
                    if (!string.IsNullOrEmpty(Description))
                    {
                        vrlType.InvokeMember("Description", System.Reflection.BindingFlags.SetProperty, null, vrlShortcut, new object[] { Description });
                    }
                    if (!string.IsNullOrEmpty(IconLocation))
                    {
                        vrlType.InvokeMember("IconLocation", System.Reflection.BindingFlags.SetProperty, null, vrlShortcut, new object[] { IconLocation });
                    }
                    if (!string.IsNullOrEmpty(Arguments))
                    {
                        vrlType.InvokeMember("Arguments", System.Reflection.BindingFlags.SetProperty, null, vrlShortcut, new object[] { Arguments });
                    }
                    vrlType.InvokeMember("Save", System.Reflection.BindingFlags.InvokeMethod, null, vrlShortcut, null);
                }
                finally
                {
                    // Runs even when a property set or Save throws, so the shortcut's COM
                    // reference is released before the shell object.
                    Marshal.FinalReleaseComObject(vrlShortcut);
                }
            }
            finally
            {
                // Releases the shell object last, whether or not creating or saving the shortcut
                // succeeded.
                Marshal.FinalReleaseComObject(vrlShell);
            }
        }

        public string TargetPath { get; set; }

        public string WorkingDirectory { get; set; }

        public string Description { get; set; }

        public string IconLocation { get; set; }

        public string Arguments { get; set; }
    }
}
