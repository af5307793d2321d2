/*
 * Relaunches an executable with elevation through the shell "runas" verb, but only when the
 * current Windows identity is not in the Administrator role. RestartProgram starts an elevated
 * copy of the running executable and then ends the message loop of the calling UI thread.
 */
using System;
using System.Diagnostics;
using System.Security.Principal;
using System.Windows.Forms;

namespace elmeTia.Utilities
{
    public class Cl_ApplicationMethods
    {
        public bool RerunAsAdministrator(String vrpApplicationFileName)
        {
            Boolean lrcStatus = false;
            // Returns true when an elevated process was requested, so the caller knows to shut
            // itself down; false means it is already running as administrator and nothing was
            // started.
            if (new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator) == false)
            {
                RunAsAdministrator(vrpApplicationFileName);
                lrcStatus = true;
            }
            else
            {
                lrcStatus = false;
            }
            return lrcStatus;
        }

        public bool RerunAsAdministrator()
        {
            return RerunAsAdministrator(Application.ExecutablePath);
        }

        public void RunAsAdministrator(String vrpApplicationFileName = null)
        {
            // A null file name falls back to the running executable's path.
            if (vrpApplicationFileName == null)
            {
                vrpApplicationFileName = Application.ExecutablePath;
            }
            ProcessStartInfo startInfo = new ProcessStartInfo()
            {
                Verb = "runas",
                FileName = vrpApplicationFileName
            };
            Process.Start(startInfo);
        }

        public void RestartProgram()
        {
            RunAsAdministrator();
            Application.ExitThread();
        }
    }
}
