/*
 * Builds the title shown above a repository's file list, using a repository manager created on
 * first use from the view's connection.
 */
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.Interface;

namespace elmeTia.FilesLibrary.FileRepository.Presenter
{
    public class ClP_RepoFileWithTitle
    {
        protected I_RepoFileWithTitle vrcView;
        protected ClM_Repository vrcRepositoryManager;

        public ClP_RepoFileWithTitle(I_RepoFileWithTitle vrpView) {
            vrcView = vrpView;
        }

        /// <summary>
        /// When LoadRepository returns null the fixed title for unassigned files stays; otherwise
        /// the repository's full path, joined with backslashes such as "Docs\Invoices", is wrapped
        /// in bold tags inside the title.
        /// </summary>
        public virtual void SetTitle(int? vrpRepository) {
            string vrlTitle = "Pliki nieprzypisane do katalogu repozytorium";
            var vrlRepository = RepositoryManager.LoadRepository(vrpRepository);
            if (vrlRepository is not null) {
                vrlTitle = string.Format("Katalog <b>{0}</b> - przypisane pliki",
                    RepositoryManager.GetFullRepositoryPath(vrlRepository.Id, "\\"));
            }

            vrcView.Title = vrlTitle;
        }

        protected ClM_Repository RepositoryManager {
            get {
                if (vrcRepositoryManager is null) {
                    vrcRepositoryManager = new ClM_Repository(vrcView.Connection);
                }
                return vrcRepositoryManager;
            }
        }

    }
}
