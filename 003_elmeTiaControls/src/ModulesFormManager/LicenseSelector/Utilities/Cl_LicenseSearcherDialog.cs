/*
 * Shows an open-file dialog for choosing a license file and returns the chosen path, or null when
 * the user cancels.
 */
using System.Windows.Forms;

namespace elmeTia.Controls.ModulesFormManager.LicenseSelector.Utilities
{
    public class Cl_LicenseSearcherDialog
    {
        private readonly string vrcProgramName;

        public Cl_LicenseSearcherDialog(string vrpProgramName)
        {
            vrcProgramName = vrpProgramName;
        }

        public Cl_LicenseSearcherDialog()
        {
        }

        public string GetLicensePath()
        {
            using (OpenFileDialog vrlDialog = new OpenFileDialog())
            {
                vrlDialog.Filter = @"Pliki TXT (*.txt)|*.txt|Wszystkie pliki (*.*)|*.*";
                // FilterIndex is one-based, so the text-file filter is selected first; the
                // all-files filter stays available.
                vrlDialog.FilterIndex = 1;
                // The parameterless constructor leaves the name null, which gives the generic
                // title.
                if (string.IsNullOrEmpty(vrcProgramName))
                {
                    vrlDialog.Title = @"Wskaż plik licencji";
                }
                else
                {
                    vrlDialog.Title = @"Wskaż plik licencji programu " + vrcProgramName;
                }

                vrlDialog.InitialDirectory = Application.StartupPath;
                vrlDialog.Multiselect = false;

                DialogResult vrlDialogResult = vrlDialog.ShowDialog();
                if (vrlDialogResult == DialogResult.OK)
                {
                    return vrlDialog.FileName;
                }
            }

            // Callers treat null and empty alike through string.IsNullOrEmpty.
            return null;
        }
    }
}
