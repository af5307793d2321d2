using System;
using System.IO;
using System.Windows.Forms;
using elmeTia.Controls.ModulesFormManager.ModulesForm.View;
using elmeTia.Controls.ModulesFormManager.Splash.View;
using elmeTia.Utilities;
using ShippingCommon;

namespace ShippingStart
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // Both calls must come before the first window is created;
            // SetCompatibleTextRenderingDefault throws once one exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // config.cfg, connections.cfg and the program scripts are read from the current folder.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

            using (var vrlShell = new Frm_ModulesMain(vrlView => new ClP_ShippingModulesForm(vrlView)))
            {
                using (var vrlSplash = new Frm_ModulesSplash(vrlShell.Presenter, Cl_Common.Common, vrlShell))
                {
                    // A cancelled splash or no initialized user ends the program, and the shell is
                    // then disposed without ever running.
                    if (vrlSplash.ShowDialog() != DialogResult.OK || !Cl_ProgramProperties.IsUserInitialized())
                    {
                        return;
                    }
                }

                vrlShell.Presenter.ProgramLoaded();
                Application.Run(vrlShell);
                vrlShell.Presenter.Dispose();
            }
        }
    }
}
