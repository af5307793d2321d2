/*
 * Lets the user edit a tree of menu entries. The tree list shows the entries from a binding
 * source, and the editors on the right are bound through a Cl_Binder to the focused entry. Edits
 * are written back to that entry and the tree is refreshed. Moving focus loads the next entry's
 * values and re-applies the enable/disable rules. Dragging swaps the Order of two sibling entries.
 * Initialize must be called before the control's handle is created.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Utilities.ControlEntityConnections;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Interface;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Presenter;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor.TreeListItems;
using elmeTia.Controls.ModulesFormManager.Utilities;
using elmeTia.Utilities;

namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.View
{
    public partial class UC_ModuleMenuManager : DevExpress.XtraEditors.XtraUserControl, I_ModuleMenuManager
    {
        /// <summary>
        /// Enables or disables the editors according to the type and flags of the focused entry.
        /// </summary>
        private readonly BaseForms.Utilities.Cl_ControlsBlocker vrcControlsBlocker = new BaseForms.Utilities.Cl_ControlsBlocker();

        #region Variables

        private Cl_Binder<Cl_ProgramMenuTreeList> vrcBinder;
        private I_FluentErrorProvider<System.Windows.Forms.Control> vrcErrorProvider;
        /// <summary>
        /// Set while a node's values are loaded into the editors or focus is reverted. Change
        /// handlers check it so they do not write back to the entry or notify the presenter.
        /// </summary>
        private bool vrcIsFocusedNodeChanging = false;
        private ClP_ModuleMenuManager vrcPresenter;
        /// <summary>
        /// The validator is created lazily on the first focus change.
        /// </summary>
        private bool vrcIsValidatorInitiated = false;
        private I_Common vrcCommon;
        #endregion

        #region Konstruktor

        public UC_ModuleMenuManager()
        {
            InitializeComponent();
            vrcPresenter = new ClP_ModuleMenuManager(this);
            // Must run after InitializeComponent, because the binder captures the editor instances
            // it creates.
            CreateBinder();
        }
        #endregion

        /// <summary>
        /// Must be called before the handle is created. Outside design mode, OnHandleCreated throws
        /// when vrcCommon is still null.
        /// </summary>
        public void Initialize(I_Common vrpCommon)
        {
            vrcCommon = vrpCommon;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!elmeTia.Controls.Utilities.Cl_Utilities.IsInDesignMode())
            {
                if (vrcCommon == null)
                {
                    throw new InvalidOperationException("Należy wywołać metodę Initialize");
                }
            }
        }

        private void CreateBinder()
        {
            // Maps four entry properties to editors. ControlChanged copies editor values into the
            // entry, and FocusedNodeChanged copies the entry into the editors.
            vrcBinder = new Cl_Binder<Cl_ProgramMenuTreeList>().Bind(x => x.Name, frtxtName)
                                                               .Bind(x => x.AvailableForUser, frbitAvaliable)
                                                               .Bind(x => x.Default, frbitDefault)
                                                               .Bind(x => x.Description, frtxtDesc);
        }

        private void CreateValidationProvider()
        {
            // The name must not be empty, and it is checked when the editor loses focus.
            // ValidateControls reads the result.
            vrcErrorProvider = new BaseForms.Utilities.ErrorProvider.Cl_FluentErrorProvider()
                               .AddTextEmptyValidation(frtxtName)
                               .SetValidationOnLostFocus()
                               .EndValidation();
        }

        /// <summary>
        /// Drzewo elementów menu
        /// </summary>
        public System.Collections.Generic.IEnumerable<Cl_ProgramMenuTreeList> DataSource
        {
            // Yields null when the binding source holds something other than an enumerable of
            // these entries.
            get { return treeListBindingSource.DataSource as System.Collections.Generic.IEnumerable<Cl_ProgramMenuTreeList>; }
            set
            {
                treeListBindingSource.DataSource = value;
                // Expands every node after each assignment, marshalled to the UI thread when
                // needed.
                frmTreeView.InvokeOnUiThreadIfRequired(() => { frmTreeView.ExpandAll(); });
            }
        }

        private void frmTreeList_DragOver(object sender, DragEventArgs e)
        {
            DevExpress.XtraTreeList.TreeList vrcTreeList = sender as DevExpress.XtraTreeList.TreeList;
            DevExpress.XtraTreeList.Nodes.TreeListNode vrcSourceNode, vrcTargetNode;

            System.Drawing.Point vrcPoint = vrcTreeList.PointToClient(new System.Drawing.Point(e.X, e.Y));
            DevExpress.XtraTreeList.TreeListHitInfo vrcHitInfo = vrcTreeList.CalcHitInfo(vrcPoint);
            vrcSourceNode = e.Data.GetData(typeof (DevExpress.XtraTreeList.Nodes.TreeListNode)) as DevExpress.XtraTreeList.Nodes.TreeListNode;
            vrcTargetNode = vrcHitInfo.Node;

            // A drop is allowed only onto a node with the same non-null parent. Top-level nodes
            // therefore cannot be reordered. Otherwise the effect chosen by the tree is left as
            // is.
            bool vrbAllowDrop = false;

            if (vrcTargetNode != null && vrcSourceNode.ParentNode == vrcTargetNode.ParentNode && vrcSourceNode.ParentNode != null)
            {
                vrbAllowDrop = true;
            }

            if (!vrbAllowDrop)
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void frmTreeView_DragDrop(object sender, DragEventArgs e)
        {
            DevExpress.XtraTreeList.TreeList vrcTreeList = sender as DevExpress.XtraTreeList.TreeList;
            vrcTreeList.SuspendLayout();
            try
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode vrcSourceNode, vrcTargetNode;
                System.Drawing.Point vrcPoint = vrcTreeList.PointToClient(new System.Drawing.Point(e.X, e.Y));
                DevExpress.XtraTreeList.TreeListHitInfo vrcHitInfo = vrcTreeList.CalcHitInfo(vrcPoint);
                vrcSourceNode = e.Data.GetData(typeof (DevExpress.XtraTreeList.Nodes.TreeListNode)) as DevExpress.XtraTreeList.Nodes.TreeListNode;
                vrcTargetNode = vrcHitInfo.Node;

                // Swaps the Order values of the two entries. For example, a source with Order 2
                // dropped on a target with Order 5 ends with 5, and the target gets 2. Because the
                // Order column sorts ascending, the refresh shows them in swapped positions.
                if (vrcSourceNode.ParentNode == vrcTargetNode.ParentNode)
                {
                    Cl_ProgramMenuTreeList vrcSourceData = vrcTreeList.GetDataRecordByNode(vrcSourceNode) as Cl_ProgramMenuTreeList;
                    Cl_ProgramMenuTreeList vrcTargetData = vrcTreeList.GetDataRecordByNode(vrcTargetNode) as Cl_ProgramMenuTreeList;

                    int vrcTemp = vrcTargetData.Order;
                    vrcTargetData.Order = vrcSourceData.Order;
                    vrcSourceData.Order = vrcTemp;

                    vrcTreeList.RefreshDataSource();
                }
            }
            finally
            {
                // The effect is reset to None in every case, whether or not a swap happened.
                e.Effect = DragDropEffects.None;
                vrcTreeList.ResumeLayout();
            }
        }

        private void ControlChanged(object sender, EventArgs e)
        {
            // Skipped while the editors are being filled from a newly focused entry.
            if (!vrcIsFocusedNodeChanging)
            {
                vrcBinder.ConnectControlValuesToEntity(SelectedObject);
                // Refreshing redraws the row, including the strikeout style for unavailable
                // entries and the bold style for default ones.
                frmTreeView.RefreshDataSource();
            }
        }

        private void frmTreeView_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            DevExpress.XtraTreeList.TreeList vrcTreeList = sender as DevExpress.XtraTreeList.TreeList;
            Cl_ProgramMenuTreeList vrcData = vrcTreeList.GetDataRecordByNode(e.Node) as Cl_ProgramMenuTreeList;
            if (vrcData != null && !vrcIsFocusedNodeChanging)
            {
                // The first focus, with no old node, skips validation. Leaving a node requires
                // valid editors. On failure, focus is put back on the old node, and the flag stops
                // that change from being handled again.
                if (e.OldNode == null || ValidateControls())
                {
                    vrcIsFocusedNodeChanging = true;
                    vrcBinder.ConnectEntityValuesToControl(vrcData);
                    BlockControlsByNode(vrcData);
                    vrcIsFocusedNodeChanging = false;
                }
                else
                {
                    vrcIsFocusedNodeChanging = true;
                    vrcTreeList.FocusedNode = e.OldNode;
                    vrcIsFocusedNodeChanging = false;
                }
            }

            if (!vrcIsValidatorInitiated)
            {
                CreateValidationProvider();
                vrcIsValidatorInitiated = true;
            }
        }

        public void BlockControlsFocusedNode()
        {
            Cl_ProgramMenuTreeList vrcData = frmTreeView.GetDataRecordByNode(frmTreeView.FocusedNode) as Cl_ProgramMenuTreeList;
            BlockControlsByNode(vrcData);
        }

        private void BlockControlsByNode(Cl_ProgramMenuTreeList vrpNode)
        {
            if (vrpNode != null)
            {
                // Default is editable only for Item entries, and name and description are locked
                // for Program entries. Available is locked for default entries and programs.
                // Default is additionally locked when CanBlockDefault returns true.
                vrcControlsBlocker.BlockControls(vrpNode.TreeListType != E_TreeListType.Item, frbitDefault);
                vrcControlsBlocker.BlockControls(vrpNode.TreeListType == E_TreeListType.Program, frtxtName, frtxtDesc);
                vrcControlsBlocker.BlockControl(frbitAvaliable, vrpNode.Default || vrpNode.TreeListType == E_TreeListType.Program);
                vrcControlsBlocker.BlockControl(frbitDefault, CanBlockDefault(vrpNode));
            }
        }

        private bool CanBlockDefault(Cl_ProgramMenuTreeList vrpNode)
        {
            // Returns true, meaning block, when the parent is unavailable. It also returns true
            // when the menu object is not an I_MenuItem whose Component is a UserControl.
            // SingleOrDefault throws if more than one entry has the parent's Id.
            Cl_ProgramMenuTreeList vrcParent = DataSource.SingleOrDefault(d => d.Id == vrpNode.ParentId);
            if (vrcParent != null && !vrcParent.AvailableForUser)
            {
                return true;
            }

            var vrcMenuObject = vrpNode.MenuObject as API.MainMenu.I_MenuItem;
            return vrcMenuObject == null || !(vrcMenuObject.Component is System.Windows.Forms.UserControl);
        }

        public bool ValidateControls()
        {
            // True only when the error provider exists and reports no errors.
            return vrcErrorProvider != null && !vrcErrorProvider.CheckErrors();
        }

        private void DisableTrueToFalseCheck(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // While an entry is being loaded, every change passes unchecked. Otherwise the user
            // cannot uncheck a checked Default: old true and new false is cancelled. Any other
            // change notifies the presenter.
            if (!vrcIsFocusedNodeChanging)
            {
                if (Convert.ToBoolean(e.OldValue) && !Convert.ToBoolean(e.NewValue))
                {
                    e.Cancel = true;
                }
                else
                {
                    vrcPresenter.SelectedDefault();
                }
            }
        }

        public Cl_ProgramMenuTreeList SelectedObject => frmTreeView.GetDataRecordByNode(frmTreeView.FocusedNode) as Cl_ProgramMenuTreeList;

        private void frbitDefault_CheckedChanged(object sender, EventArgs e)
        {
            // A default entry must be available, so Available is forced on and locked. This
            // matches the rule in BlockControlsByNode.
            if (frbitDefault.Checked)
            {
                frbitAvaliable.Checked = true;
                vrcControlsBlocker.BlockControl(frbitAvaliable, true);
            }
        }

        private void frbitAvaliable_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // For a group or program entry, any change to Available is refused while one of its
            // direct children is the default. A warning is shown through vrcCommon.
            if (SelectedObject != null && SelectedObject.TreeListType != E_TreeListType.Item)
            {
                if (DataSource.Any(d => d.ParentId == SelectedObject.Id && d.Default))
                {
                    new Cl_ProgramMessages(vrcCommon).Warning("Nie można wyłączyć grupy, ponieważ jedna z pozycji grupy jest domyślna.", E_WhitespaceCharacterType.None);
                    e.Cancel = true;
                }
            }
        }
    }
}
