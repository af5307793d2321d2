/*
 * Drives the repository edit form and checks that a repository name is unused among its siblings.
 */
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.FilesLibrary.FileRepository.View;
using System.Linq;

namespace elmeTia.FilesLibrary.FileRepository.Presenter
{
    public class ClP_RepositoryForm : ClP_EntityBaseForm
    {
        protected ClM_Repository vrcRepoManager;

        public ClP_RepositoryForm(I_RepositoryForm vrpView, ClE_Repository vrpRepository)
            : base(vrpView, vrpRepository) {
            vrcRepoManager = new ClM_Repository(RepositoryView.Connection);
        }

        protected override elmeTia.Utilities.I_Common GetCommon() {
            return RepositoryView.Common;
        }

        /// <summary>
        /// A name is valid when no repository with the same ParentId has it; a new repository (Id
        /// 0) is compared with all of them, an existing one skips itself. Example: editing Id 5
        /// named "Docs" under parent 2 keeps "Docs" valid, while a new "Docs" under parent 2 is
        /// rejected. The match is exact and case-sensitive, and all repositories are loaded on
        /// every call.
        /// </summary>
        public virtual bool IsRepositoryNameValid(string vrpName) {
            var vrlAllRepositories = vrcRepoManager.LoadRepositories().ToList();
            return (RepositoryView.Repository.Id == 0 && !vrlAllRepositories.Any(x => x.Name == vrpName && x.ParentId == RepositoryView.Repository.ParentId))
                || (RepositoryView.Repository.Id != 0 && !vrlAllRepositories.Any(x => x.Id != RepositoryView.Repository.Id && x.Name == vrpName && x.ParentId == RepositoryView.Repository.ParentId));
        }

        private I_RepositoryForm RepositoryView => vrcView as I_RepositoryForm;
    }
}
