using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.View;
using elmeTia.FilesLibrary.FileRepository.FileSelector.Utilities;
using elmeTia.FilesLibrary.FileRepository.FileSelector.View;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.FileSelector
{
    /// <summary>
    /// Lets the user pick repository files or file versions from a list window.
    /// </summary>
    public class Cl_BasicFileSelector : I_FileSelector, I_MultiFileSelector
    {
        protected readonly I_Common vrcCommon;
        protected readonly Cl_RepositoryConnection vrcConnection;

        public Cl_BasicFileSelector(I_Common vrpCommon, Cl_RepositoryConnection vrpConnection)
        {
            vrcCommon = vrpCommon;
            vrcConnection = vrpConnection;
        }

        /// <summary>
        /// Returns the chosen row, or null when the window is cancelled.
        /// </summary>
        public I_RepoFileView SelectFile()
        {
            using (var vrlForm = new Frm_BaseList(new UC_RepoFilesWithVersions(vrcCommon, vrcConnection), true, vrcCommon))
            {
                return vrlForm.ShowDialog() == DialogResult.OK ? vrlForm.SelectedObject as I_RepoFileView : null;
            }
        }

        /// <summary>
        /// Returns the rows marked in the Selected column, or none when the window is cancelled.
        /// </summary>
        public IEnumerable<I_RepoFileView> SelectFiles()
        {
            var vrlList = new UC_RepoFilesWithVersions(vrcCommon, vrcConnection);
            using (var vrlForm = new Frm_BaseList(vrlList, true, vrcCommon))
            {
                return vrlForm.ShowDialog() == DialogResult.OK ? vrlList.SelectedFiles : Enumerable.Empty<I_RepoFileView>();
            }
        }
    }
}
