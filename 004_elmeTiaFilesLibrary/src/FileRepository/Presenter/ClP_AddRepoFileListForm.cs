using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.Utilities;
using System.Linq;

namespace elmeTia.FilesLibrary.FileRepository.Presenter
{
    /// <summary>
    /// Presenter formy z listą plików do wysłania do repozytorium
    /// </summary>
    public class ClP_AddRepoFileListForm : ClP_BaseListForm
    {
        /// <summary>
        /// Presenter formy z listą plików do wysłania do repozytorium
        /// </summary>
        /// <param name="vrpView">Widok</param>
        /// <param name="vrpCommon">Wspólne właściwości dla aplikacji</param>
        public ClP_AddRepoFileListForm(I_AddRepoFileListForm vrpView, I_Common vrpCommon) : base(vrpView, vrpCommon)
        {
        }

        #region Overrides of ClP_BaseListForm

        /// <summary>
        /// Ładuje źródło danych
        /// </summary>
        public override void LoadDataSources()
        {
            // Binds a copy of FileList, so the grid does not enumerate the source sequence again.
            View.DataSource = View.FileList.ToList();
        }

        #endregion

        private I_AddRepoFileListForm View { get { return vrcView as I_AddRepoFileListForm; } }
    }
}
