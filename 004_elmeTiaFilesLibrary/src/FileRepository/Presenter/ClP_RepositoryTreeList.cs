using System.Linq;
using System.Windows.Forms;
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.FilesLibrary.FileRepository.View;

namespace elmeTia.FilesLibrary.FileRepository.Presenter
{
    /// <summary>
    /// Presenter of the repository folder tree: loads the folders and adds, edits and disables them.
    /// </summary>
    public class ClP_RepositoryTreeList
    {
        protected readonly I_RepositoryTreeList vrcView;
        private ClM_Repository vrcRepositoryManager;

        public ClP_RepositoryTreeList(I_RepositoryTreeList vrpView)
        {
            vrcView = vrpView;
        }

        public virtual void LoadDataSource()
        {
            vrcView.DataSource = RepositoryManager.LoadRepositories().ToList();
        }

        /// <summary>
        /// Adds a folder under the given one; null adds a root folder.
        /// </summary>
        public virtual bool Add(ClE_Repository vrpParent)
        {
            return EditRepository(new ClE_Repository { ParentId = vrpParent?.Id, Active = true });
        }

        public virtual bool Edit(ClE_Repository vrpRepository)
        {
            return vrpRepository != null && EditRepository(vrpRepository);
        }

        /// <summary>
        /// A folder that holds files, itself or in a subfolder, is not disabled.
        /// </summary>
        public virtual bool Delete(ClE_Repository vrpRepository)
        {
            if (vrpRepository == null)
            {
                return false;
            }
            if (RepositoryManager.HasRepositoryAttachedFiles(vrpRepository.Id))
            {
                Cl_Message.Messages.Warning("Katalog zawiera pliki i nie może zostać usunięty");
                return false;
            }
            if (Cl_Message.Messages.Question("Usunąć wybrany katalog?"))
            {
                RepositoryManager.DisableRepository(vrpRepository);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reloads the tree and clears the selection, which no longer exists.
        /// </summary>
        public virtual void OnDeleted()
        {
            LoadDataSource();
            vrcView.SetCurrentObject(null);
            vrcView.OnSelectedRepositoryCatalogChanged(null);
        }

        protected virtual bool EditRepository(ClE_Repository vrpRepository)
        {
            using (var vrlForm = new Frm_RepositoryForm(vrpRepository, vrcView.Common, vrcView.Connection))
            {
                if (vrlForm.ShowDialog() == DialogResult.OK)
                {
                    RepositoryManager.Save(vrpRepository);
                    return true;
                }
                return false;
            }
        }

        protected ClM_Repository RepositoryManager
        {
            get
            {
                if (vrcRepositoryManager == null)
                {
                    vrcRepositoryManager = new ClM_Repository(vrcView.Connection);
                }
                return vrcRepositoryManager;
            }
        }
    }
}
