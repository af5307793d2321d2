/*
 * Drives the edit form for one repository file, giving the base form the view's common object and
 * checking whether a file name is free.
 */
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.Utilities.DataAccess;

namespace elmeTia.FilesLibrary.FileRepository.Presenter
{
    public class ClP_RepoFileForm : ClP_EntityBaseFormGeneric<ClE_RepoFile>
    {
        public ClP_RepoFileForm(I_RepoFileForm vrpView, ClE_RepoFile vrpEntity) 
            : base(vrpView, vrpEntity) { }

        protected override elmeTia.Utilities.I_Common GetCommon() {
            return View.Common;
        }

        protected I_RepoFileForm View => vrcView as I_RepoFileForm;

        /// <summary>
        /// Checks the name against the file's repository using its own Id and current extension; a
        /// new ClM_RepoFile is created on each call.
        /// </summary>
        public bool IsFileNameAvaliable(string vrpFileName) {
            return new ClM_RepoFile(View.Connection).IsFileNameAvaliable(View.RepoFile.RepositoryId, View.RepoFile.Id, vrpFileName, View.RepoFile.Extension);
        }
    }
}
