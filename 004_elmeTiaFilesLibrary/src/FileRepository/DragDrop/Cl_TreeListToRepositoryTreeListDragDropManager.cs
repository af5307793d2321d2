/*
 * Lets TreeList nodes be dropped onto a repository tree so they are stored as repository files.
 * AssignTreeList hooks DragOver and DragDrop onto the tree. DragOver allows a move only for nodes
 * whose Tag is an I_RepositoryItemDragDroppable with AllowDrop set. DragDrop finds the repository
 * under the cursor and passes the item to the add-file helper, which receives OnFileSaved as a
 * callback, so its saves can raise the inherited FileSaved event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.DragDrop
{
    public class Cl_TreeListToRepositoryTreeListDragDropManager : Cl_RepositoryDragDropManagerBase, I_RepositoryTreeListDragDropManager
    {
        #region Vars

        protected readonly Cl_RepositoryConnection vrcConnection;
        protected TreeList vrcTreeList;
        protected readonly I_AddFileToRepositoryHelper vrcAddFileToRepositoryHelper;

        protected ClM_RepoFile vrcRepoFile;

        #endregion
        #region Cli_RepositoryTreeListDragDropManager Members

        /// <summary>
        /// vrcConnection is assigned first because the default CreateAddFileToRepositoryHelper
        /// reads it. InitManagers is virtual and is called from this constructor, so an override
        /// runs before a derived class's constructor body.
        /// </summary>
        public Cl_TreeListToRepositoryTreeListDragDropManager(I_Common vrpCommon, Cl_RepositoryConnection vrpConnection, Control vrpMainControl)
        {
            vrcConnection = vrpConnection;

            vrcAddFileToRepositoryHelper = CreateAddFileToRepositoryHelper(vrpCommon, vrpMainControl, OnFileSaved);

            InitManagers();
        }

        #endregion
        #region Protected Members

        protected virtual void InitManagers()
        {
            vrcRepoFile = new ClM_RepoFile(vrcConnection);
        }

        /// <summary>
        /// Virtual, so a subclass can supply a different helper; vrpOnFileSaved is the inherited
        /// OnFileSaved method passed as a callback.
        /// </summary>
        protected virtual I_AddFileToRepositoryHelper CreateAddFileToRepositoryHelper(I_Common vrpCommon, Control vrpMainControl,
            Action<int?> vrpOnFileSaved)
        {
            return new Cl_AddFileToRepositoryHelper(vrpCommon, vrcConnection, vrpMainControl, vrpOnFileSaved);
        }

        /// <summary>
        /// Enables dropping on the given tree and subscribes this manager's handlers, which later
        /// use vrcTreeList for hit testing and record lookup.
        /// </summary>
        public virtual void AssignTreeList(TreeList vrpTreeList)
        {
            vrcTreeList = vrpTreeList;
            vrcTreeList.AllowDrop = true;
            vrcTreeList.DragOver += new DragEventHandler(DragOver);
            vrcTreeList.DragDrop += new DragEventHandler(DragDrop);
        }

        public virtual void DragDrop(object sender, DragEventArgs e)
        {
            int? vlActiveRepository = null;

            object vlDraggedObject = e.Data.GetData(typeof(TreeListNode));
            if (vlDraggedObject is TreeListNode)
            {
                TreeListNode vlDragNode = vlDraggedObject as TreeListNode;
                if (vlDragNode.Tag is I_RepositoryItemDragDroppable)
                {
                    // The drag coordinates are in screen space, so they are converted to the
                    // tree's client coordinates before hit testing.
                    TreeListHitInfo vlHitInfo = vrcTreeList.CalcHitInfo(vrcTreeList.PointToClient(new Point(e.X, e.Y)));
                    if (vlHitInfo.Node != null)
                    {
                        // Only a node whose data record is a ClE_Repository sets the target. A
                        // drop on empty space or on any other record leaves the repository id
                        // null, and the item is still added with that null id.
                        object vlRepositoryObject = vrcTreeList.GetDataRecordByNode(vlHitInfo.Node);
                        ClE_Repository vlRepository = vlRepositoryObject as ClE_Repository;
                        if (vlRepository != null)
                        {
                            vlActiveRepository = vlRepository.Id;
                        }
                    }

                    I_RepositoryItemDragDroppable vlItem = (I_RepositoryItemDragDroppable) vlDragNode.Tag;
                    AddFileToRepository(vlActiveRepository, vlItem);
                }
            }
        }

        /// <summary>
        /// If the helper reports that the file is already in the target repository, the item is
        /// saved as a new version of that file, whose Id is looked up through ClM_RepoFile by name
        /// and extension. Otherwise the item is saved as a new file.
        /// </summary>
        private void AddFileToRepository(int? vrpRepositoryId, I_RepositoryItemDragDroppable vrpItem)
        {
            if (vrcAddFileToRepositoryHelper.IsFileInRepository(vrpRepositoryId, vrpItem.Name, vrpItem.Extension))
            {
                vrcAddFileToRepositoryHelper.SaveFileVersionToRepository(vrpRepositoryId,
                    vrcRepoFile.GetFileFromRepository(vrpRepositoryId, vrpItem.Name, vrpItem.Extension).Id, vrpItem);
            }
            else
            {
                vrcAddFileToRepositoryHelper.SaveNewItemToRepository(vrpRepositoryId, vrpItem);
            }
        }

        public virtual void DragOver(object sender, DragEventArgs e)
        {
            object vlDraggedObject = e.Data.GetData(typeof(TreeListNode));
            if (vlDraggedObject is TreeListNode)
            {
                TreeListNode vlDragNode = vlDraggedObject as TreeListNode;
                if (vlDragNode.Tag is I_RepositoryItemDragDroppable)
                {
                    if (((I_RepositoryItemDragDroppable) vlDragNode.Tag).AllowDrop)
                    {
                        // Effect is set only for droppable items; for anything else it is left as
                        // it was.
                        e.Effect = DragDropEffects.Move;
                    }
                }
            }
        }
        #endregion
    }
}
