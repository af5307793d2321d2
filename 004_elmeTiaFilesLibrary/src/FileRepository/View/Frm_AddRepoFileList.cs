/*
 * Base list dialog in choose mode over a UC_AddRepoFileList. It keeps the files to be sent and the
 * common object, and creates ClP_AddRepoFileListForm with this form and the common object.
 * DataSource reads and writes the inner list's DataSource.
 */
using System.Collections.Generic;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.FilesLibrary.FileRepository.Presenter;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.View
{
    /// <summary>
    /// Shows the files about to be sent to the repository; OK confirms the whole list.
    /// </summary>
    public class Frm_AddRepoFileList : Frm_BaseList, I_AddRepoFileListForm
    {
        public Frm_AddRepoFileList(IEnumerable<ClE_RepoFile> vrpFileList, I_Common vrpCommon)
            : base(new UC_AddRepoFileList(), true, vrpCommon)
        {
            FileList = vrpFileList;
            Common = vrpCommon;
            Text = "Pliki do dodania do repozytorium";
        }

        protected override ClP_BaseForm CreatePresenter()
        {
            // The presenter reads FileList and Common through I_AddRepoFileListForm.
            return new ClP_AddRepoFileListForm(this, Common);
        }

        public I_Common Common { get; private set; }

        public IEnumerable<ClE_RepoFile> FileList { get; private set; }

        public ICollection<ClE_RepoFile> DataSource
        {
            // The cast holds because the base form is always given a UC_AddRepoFileList by this
            // constructor.
            get { return ((UC_AddRepoFileList)vruList).DataSource; }
            set { ((UC_AddRepoFileList)vruList).DataSource = value; }
        }
    }
}
