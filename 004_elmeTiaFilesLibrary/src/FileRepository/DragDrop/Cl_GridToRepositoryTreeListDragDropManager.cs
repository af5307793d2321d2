/*
 * Lets the user drag selected rows of type T from a files grid onto a repository tree list to move
 * those files to another repository. AssignGrid and AssignTreeList must both be called to wire up
 * the mouse and drag events. ViewMouseDown records where a left press landed. ViewMouseMove starts
 * a drag carrying a List<T> once the pointer leaves the system drag rectangle, and DragOver and
 * DragDrop on the tree read that same list type back. The move helper performs the moves and
 * receives the base class's OnFileSaved as its completion callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;


namespace elmeTia.FilesLibrary.FileRepository.DragDrop
{
    public class Cl_GridToRepositoryTreeListDragDropManager<T> : Cl_RepositoryDragDropManagerBase, I_RepositoryGridToTreeListDragDropManager where T : I_RepositoryFileDataDragDrop 
    {
        protected readonly Cl_RepositoryConnection vrcConnection;
        protected TreeList vrcTreeList;
        protected GridControl vrcGrid;
        /// <summary>
        /// Hit info of a left press on a data row, or null when no drag may start. ViewMouseDown
        /// sets it, and it is cleared once a drag starts.
        /// </summary>
        protected GridHitInfo vrcDragStartHitInfo;
        protected readonly I_MoveFileToAnotherRepositoryHelper vrcMoveFileToAnotherRepositoryHelper;

        public Cl_GridToRepositoryTreeListDragDropManager(I_Common vrpCommon, Cl_RepositoryConnection vrpConnection, Control vrpMainControl)
        {
            this.vrcConnection = vrpConnection;
            // The base class's OnFileSaved is handed to the helper as its completion callback.
            vrcMoveFileToAnotherRepositoryHelper =
                this.CreateMoveFileToAnotherRepositoryHelper(vrpMainControl, OnFileSaved);
        }

        protected virtual I_MoveFileToAnotherRepositoryHelper CreateMoveFileToAnotherRepositoryHelper(Control vrpMainControl, Action<int?> vrpOnFileSaved)
        {
            return new Cl_MoveFileToAnotherRepositoryHelper(vrpMainControl, vrcConnection, vrpOnFileSaved);
        }

        /// <summary>
        /// Each call adds another set of subscriptions, so a tree list should be assigned only
        /// once.
        /// </summary>
        public virtual void AssignTreeList(TreeList vrpTreeList)
        {
            vrcTreeList = vrpTreeList;
            this.vrcTreeList.DragDrop += DragDrop;
            this.vrcTreeList.DragOver += DragOver;
            this.vrcTreeList.AllowDrop = true;
        }

        /// <summary>
        /// The grid's MainView must be a GridView. Editing is turned off so that a press on a cell
        /// selects rows instead of opening an editor, which leaves the mouse free to start a drag.
        /// </summary>
        public virtual void AssignGrid(GridControl vrpGrid)
        {
            vrcGrid = vrpGrid;
            vrcGrid.AllowDrop = true;
            var vrlView = vrcGrid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            vrlView.MouseMove += ViewMouseMove;
            vrlView.MouseDown += ViewMouseDown;
            vrlView.OptionsBehavior.Editable = false;
        }

        public virtual void DragOver(object sender, DragEventArgs e)
        {
            // The payload must be exactly List<T>, the type ViewMouseMove passes to DoDragDrop. It
            // reads as an IEnumerable of the interface because T implements it. Empty or foreign
            // data leaves the effect unchanged, so the drop is refused.
            var vrlData = e.Data.GetData(typeof(List<T>)) as IEnumerable<I_RepositoryFileDataDragDrop>;
            if (vrlData != null && vrlData.Any())
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        public virtual void DragDrop(object sender, DragEventArgs e)
        {            
            var vrlDroppedFiles = e.Data.GetData(typeof(List<T>)) as IEnumerable<I_RepositoryFileDataDragDrop>;
            if (vrlDroppedFiles != null && vrlDroppedFiles.Any())
            {
                // The first file's repository stands for the whole drop. For example, files from
                // repository 5 move to 7 when dropped on repository 7's node, nothing happens when
                // they are dropped on repository 5, and they move to null when dropped on empty
                // space unless they already have no repository.
                int? vrlSourceRepositoryId = vrlDroppedFiles.First().RepositoryId;
                var vrlHit = vrcTreeList.CalcHitInfo(this.vrcTreeList.PointToClient(new System.Drawing.Point(e.X, e.Y)));

                if (vrlHit.Node != null)
                {
                    if (vrcTreeList.GetDataRecordByNode(vrlHit.Node) is ClE_Repository vrlRep && vrlRep.Id != vrlSourceRepositoryId)
                    {
                        this.MoveFiles(vrlRep.Id, vrlDroppedFiles);
                    }
                } else if (vrlSourceRepositoryId.HasValue)
                {
                    this.MoveFiles(null, vrlDroppedFiles);
                }
            }
        }

        private void MoveFiles(int? vrpDestinationRepository, IEnumerable<I_RepositoryFileDataDragDrop> vrpRepoFiles)
        {
            bool vrlContinue = true;
            // One question covers every file when any name and extension already exists in the
            // destination. Declining cancels the whole move.
            if (vrpRepoFiles.Any(vrlFile => vrcMoveFileToAnotherRepositoryHelper.IsFileInRepository(vrpDestinationRepository, vrlFile.Name, vrlFile.Extension)))
            {
                vrlContinue = Cl_Message.Messages.Question("Przeniesienie niektórych plików spowoduje zastąpienie istniejących wersji nowymi. Czy chcesz kontynuować?", E_WhitespaceCharacterType.None);
            }

            if (vrlContinue)
            {
                // Existence is checked again for each file to choose its path, and each call runs
                // its own progress panel.
                foreach (I_RepositoryFileDataDragDrop vrlFile in vrpRepoFiles)
                {
                    if (vrcMoveFileToAnotherRepositoryHelper.IsFileInRepository(vrpDestinationRepository, vrlFile.Name, vrlFile.Extension))
                    {
                        vrcMoveFileToAnotherRepositoryHelper.MoveFileAndCreateNewVersion(vrpDestinationRepository, vrlFile.Id);
                    }
                    else
                    {
                        vrcMoveFileToAnotherRepositoryHelper.MoveFile(vrpDestinationRepository, vrlFile.Id);
                    }
                }
            }
        }

        public virtual void ViewMouseDown(object sender, MouseEventArgs e)
        {
            if (sender is DevExpress.XtraGrid.Views.Grid.GridView vrlView)
            {
                this.vrcDragStartHitInfo = null;
                var vrlHi = vrlView.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                // A held modifier key prevents a drag from starting, so Ctrl or Shift clicks only
                // change the selection.
                if ((int)Control.ModifierKeys != 0)
                {
                    return;
                }

                // Only a left press on a row handle of zero or more arms a drag.
                if (e.Button == MouseButtons.Left && vrlHi.RowHandle >= 0)
                {
                    this.vrcDragStartHitInfo = vrlHi;
                }
            }
        }

        public virtual void ViewMouseMove(object sender, MouseEventArgs e)
        {
            if (sender is DevExpress.XtraGrid.Views.Grid.GridView vrlView && e.Button == MouseButtons.Left && this.vrcDragStartHitInfo != null)
            {
                // A drag starts only after the pointer leaves a DragSize rectangle centred on the
                // press point. With a 4 by 4 size and a press at (100, 50), the rectangle covers x
                // 98 to 101 and y 48 to 51, so moving to (102, 50) starts the drag.
                var vrlDragSize = System.Windows.Forms.SystemInformation.DragSize;

                var vrlRect = new System.Drawing.Rectangle(
                    new System.Drawing.Point(
                        this.vrcDragStartHitInfo.HitPoint.X - vrlDragSize.Width / 2,
                        this.vrcDragStartHitInfo.HitPoint.Y - vrlDragSize.Height / 2),
                    vrlDragSize);

                if (!vrlRect.Contains(new System.Drawing.Point(e.X, e.Y)))
                {
                    var vrlData = this.GetDragData(vrlView).ToList();
                    if (vrlData != null)
                    {
                        // ToList materialises the lazy selection before the drag. An empty list is
                        // still dragged, and DragOver then refuses it.
                        vrlView.GridControl.DoDragDrop(vrlData, DragDropEffects.Move);
                    }
                    this.vrcDragStartHitInfo = null;
                    // Marking the event as handled stops the grid from processing this move any
                    // further.
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                }
            }
        }

        /// <summary>
        /// Lazily yields the selected rows whose objects are T, skipping null rows and other types.
        /// A null selection yields nothing.
        /// </summary>
        private System.Collections.Generic.IEnumerable<T> GetDragData(DevExpress.XtraGrid.Views.Grid.GridView vrpView)
        {
            var vrlSelection = vrpView.GetSelectedRows();
            int vrlCount = 0;
            if (vrlSelection != null)
            {
                vrlCount = vrlSelection.Length;
            }

            for (int i = 0; i < vrlCount; i++)
            {
                object vrlRow = vrpView.GetRow(vrlSelection[i]);

                if (vrlRow != null)
                {
                    if (vrlRow is T vrlItem)
                    {
                        yield return vrlItem;
                    }
                }
            }
        }
    }
}
