/*
 * Accepts tree list nodes dropped onto the repository files grid and stores their items in the
 * current repository through the add-file helper. AssignGrid wires up the drag events.
 * SetCurrentRepository chooses the target, which may be null and is read at each drop. A dropped
 * item becomes a new version when it matches a grid row by name or an existing file by name and
 * extension; otherwise it becomes a new file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Nodes;
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.DragDrop
{
    public class Cl_TreeListToRepositoryFilesGridDragDropManager : Cl_RepositoryDragDropManagerBase, I_RepositoryGridDragDropManager
    {
        protected readonly Cl_RepositoryConnection vrcConnection;
        protected GridControl vrcGrid;
        /// <summary>
        /// Target repository for drops. It stays null until SetCurrentRepository is called.
        /// </summary>
        protected int? vrcRepository;
        protected readonly I_AddFileToRepositoryHelper vrcAddFileToRepositoryHelper;
        protected ClM_RepoFile vrcRepoFile;


        public Cl_TreeListToRepositoryFilesGridDragDropManager(I_Common vrpCommon, Cl_RepositoryConnection vrpConnection, Control vrpMainControl)
        {
            this.vrcConnection = vrpConnection;
            // The base class's OnFileSaved becomes the helper's completion callback.
            this.vrcAddFileToRepositoryHelper =
                this.CreateAddFileToRepositoryHelper(vrpCommon, vrpMainControl, OnFileSaved);
            this.InitManagers();            
        }

        protected virtual void InitManagers()
        {
            vrcRepoFile = new ClM_RepoFile(vrcConnection);
        }

        protected virtual I_AddFileToRepositoryHelper CreateAddFileToRepositoryHelper(I_Common vrpCommon, Control vrpMainControl, Action<int?> vrpOnFileSaved)
        {
            return new Cl_AddFileToRepositoryHelper(vrpCommon, vrcConnection, vrpMainControl, vrpOnFileSaved);
        }
         

        public virtual void DragOver(object sender, DragEventArgs e)
        {
            
            // Only a TreeListNode whose Tag allows dropping gets the Move effect. Anything else
            // leaves the drop refused.
            if (e.Data.GetData(typeof(TreeListNode)) is TreeListNode vrlTreeListDragNode)
            {
                if (vrlTreeListDragNode.Tag is I_RepositoryItemDragDroppable vrlRepoFileData &&
                    vrlRepoFileData.AllowDrop)
                {
                    e.Effect = DragDropEffects.Move;
                }
            }
        }

        public virtual void DragDrop(object sender, DragEventArgs e)
        { 
            // AllowDrop is not tested again here, because Windows Forms raises DragDrop only when
            // DragOver has set an effect.
            if (e.Data.GetData(typeof(TreeListNode)) is TreeListNode vrlTreeListDragNode)
            {
                if (vrlTreeListDragNode.Tag is I_RepositoryItemDragDroppable vrlRepoFileData)
                {
                    if (this.vrcGrid.MainView is GridView vrlGridView)
                    {
                        GridHitInfo vrlHit = vrlGridView.CalcHitInfo(
                            this.vrcGrid.PointToClient(new Point(e.X, e.Y)));

                        // Matching a row compares Name only, not Extension. The pattern fails
                        // unless the row under the drop point is an I_RepositoryFileDataDragDrop.
                        if (vrlGridView.GetRow(vrlHit.RowHandle) is I_RepositoryFileDataDragDrop vrlSelectedEntity
                            && vrlSelectedEntity.Name == vrlRepoFileData.Name)
                        {
                            vrcAddFileToRepositoryHelper.SaveFileVersionToRepository(this.vrcRepository, vrlSelectedEntity.Id, vrlRepoFileData);
                        }
                        else if (vrcAddFileToRepositoryHelper.IsFileInRepository(this.vrcRepository, vrlRepoFileData.Name, vrlRepoFileData.Extension))
                        {
                            vrcAddFileToRepositoryHelper.SaveFileVersionToRepository(this.vrcRepository, this.vrcRepoFile.GetFileFromRepository(this.vrcRepository, vrlRepoFileData.Name, vrlRepoFileData.Extension).Id, vrlRepoFileData);
                        }
                        else
                        {
                            // When nothing matches, the item is saved as a new record.
                            vrcAddFileToRepositoryHelper.SaveNewItemToRepository(this.vrcRepository, vrlRepoFileData);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each call adds another set of subscriptions. The grid stored here is the one DragDrop
        /// hit-tests.
        /// </summary>
        public virtual void AssignGrid(GridControl vrpGrid)
        {
            vrpGrid.AllowDrop = true;
            vrpGrid.DragDrop += DragDrop;
            vrpGrid.DragOver += DragOver;
            this.vrcGrid = vrpGrid;
        }

        public virtual void SetCurrentRepository(int? vrpRepository)
        {
            this.vrcRepository = vrpRepository;
        }
    }
}
