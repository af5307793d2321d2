/*
 * Manages the stored layouts of every grid inside one view control. Load builds a Cl_GridContainer
 * for each view returned by GetViewsToSave. For a view control it also loads the stored layout,
 * then creates the container's menus. LoadData runs Load inline or on a background thread. Later
 * calls find a container by comparing the reflected Name property of grid views: menu merging,
 * context menus and saving. vrcSyncRoot guards the container list, so these calls block while Load
 * holds it. IsEnabled disables the control and shows the progress bar during loading, marshalling
 * to the UI thread when needed.
 */
#region Using Directives
using System;
using System.Threading;
using System.Windows.Forms;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using elmeTia.Controls.ViewControl.Interface;
using elmeTia.Controls.ViewControl.Utilities;
using System.Collections.Generic;
using DevExpress.Utils.Serializing;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using System.Reflection;
#endregion Using Directives

namespace elmeTia.Controls.ViewControl.Presenter
{
    public class ClP_ViewControl : IDisposable
    {
        #region Atrybuty

        #region Prywatne

        /// <summary>
        /// Source of the views, ids, flags and the Invoke calls used to reach the UI thread.
        /// </summary>
        private readonly I_ViewControl vrcView;
        private Thread vrcLoadingThread;
        /// <summary>
        /// Not mutated in place: Load swaps in a new list for each added container.
        /// </summary>
        private List<Cl_GridContainer> vrcGridContainers = new List<Cl_GridContainer>();


        private readonly object vrcSyncRoot = new object();
        #endregion Prywatne

        #endregion Atrybuty

        #region Metody

        #region Publiczne

        public void LoadData()
        {
            // A view control passes ProgramId to each container's Load, so zero is rejected before
            // any thread starts.
            if (this.vrcView.IsViewControl && this.vrcView.ProgramId == 0)
            {
                throw new ArgumentException("Ustaw program ID w kontrolce grida: " + vrcView.Name);
            }

            if (this.vrcView.LoadInThread)
            {
                // Disables the control and shows the progress bar; Load sets IsEnabled back to
                // true whether it succeeds or fails.
                IsEnabled = false;
                this.vrcLoadingThread = new Thread(Load);
                this.vrcLoadingThread.IsBackground = true;
                this.vrcLoadingThread.Start();
                if (ThrowedException != null)
                {
                    throw ThrowedException;
                }
            }
            else
            {
                Load();
            }
        }
        
        /// <summary>
        /// Set only by Load's catch block and never cleared afterwards.
        /// </summary>
        public Exception ThrowedException { get; private set; }

        
        /// <summary>
        /// Serializes popup merges among themselves. It is always taken before vrcSyncRoot, which
        /// keeps the lock order the same.
        /// </summary>
        private readonly object vrcMergePopupSyncRoot = new object();

        /// <summary>
        /// Returns at once and merges on a new thread. If no container has the view's name, the
        /// merge is skipped without error. SingleOrDefault throws on that thread if two containers
        /// share a name.
        /// </summary>
        public void MergePopupMenu(ISupportXtraSerializer vrpGridView, PopupMenu vrpPopupMenu, bool vrpAlwaysVisible)
        {
            var thread = new Thread
            (
                () =>
                {
                    lock (vrcMergePopupSyncRoot)
                    {
                        lock (vrcSyncRoot)
                        {
                            var gridView = vrpGridView;
                            var container = vrcGridContainers.SingleOrDefault(c => GetName(c.GridView) == GetName(vrpGridView));
                            if (container != null)
                            {
                                container.Menu.MergePopup(vrpPopupMenu, vrpAlwaysVisible);
                            }
                        }
                    }
                }
            );
            thread.Start();
        }

        /// <summary>
        /// Zapisuje układy siatek.
        /// </summary>
        public void Save()
        {
            // Private layouts are stored on the calling thread first, so the background Save that
            // follows writes the layout as it is now. Nothing is saved unless the control is a
            // view control and SaveAs is false.
            if (vrcView.IsViewControl && !vrcView.SaveAs)
            {
                foreach (var container in vrcGridContainers.Where(c => c.Selected.TypeEnum == E_ViewType.Private))
                {
                    container.StoreLayout();
                }

                var thread = new Thread
                (
                    () =>
                    {
                        lock (vrcSyncRoot)
                        {
                            foreach (var container in vrcGridContainers)
                            {
                                container.Save();
                            }
                        }
                    }
                );
                // Below-normal priority keeps the database writes from competing with the UI
                // thread.
                thread.Priority = ThreadPriority.BelowNormal;
                thread.Start();
            }
        }

        
        /// <summary>
        /// Locks on the caller's thread, which is the UI thread when reached from a right click, so
        /// the menu waits for a running Load to finish.
        /// </summary>
        protected internal void ShowObjectContextMenu(ISupportXtraSerializer vrpView)
        {
            lock (vrcSyncRoot)
            {                
                var container = vrcGridContainers.SingleOrDefault(c => GetName(c.GridView) == GetName(vrpView));
                if (container != null)
                {
                    container.Menu.ShowObjectMenu();
                }
            }
        }
        
        protected internal void ShowSimpleContextMenu(ISupportXtraSerializer vrpView)
        {
            lock (vrcSyncRoot)
            {
                var container = vrcGridContainers.SingleOrDefault(c => GetName(c.GridView) == GetName(vrpView));
                if (container != null)
                {
                    container.Menu.ShowSimpleMenu();
                }
            }
        }

        /// <summary>
        /// Saves layouts before the menus are disposed.
        /// </summary>
        public void Dispose()
        {
            Save();
            foreach (var menu in vrcGridContainers.Select(c => c.Menu))
            {
                menu.Dispose();
            }
        }

        public void GridChanged(object sender, EventArgs e)
        {
            // Layout changes are saved unless the control is flagged as restored.
            if (!vrcView.IsRestored)
            {
                Save();
            }
        }
     #endregion Publiczne

        #region Prywatne

        internal ClP_ViewControl(I_ViewControl vrpView)
        {
            vrcView = vrpView;
        }

        private void Load()
        {
            // The whole load runs under the lock, so lookups by other threads see either no
            // containers or the full set.
            lock (vrcSyncRoot)
            {
                try
                {                    
                    var helper = new Cl_GridHelper();
                    var userId = helper.GetUniqueName(this.vrcView as Control);

                    // Without a unique name no containers are built, but the control is still
                    // enabled.
                    if (userId != null)
                    {
                        foreach (var viewPair in vrcView.GetViewsToSave())
                        {
                            var viewName = viewPair.Key;
                            var gridview = viewPair.Value;
                            var gridContainer = new Cl_GridContainer(gridview, vrcView as Control, vrcView);
                            // Containers for other controls get menus but no stored layout.
                            if (vrcView.IsViewControl)
                            {
                                gridContainer.Load(userId, vrcView.Name, viewName, vrcView.ProgramId, vrcView.ModuleId);
                            }
                            gridContainer.CreateMenus();

                            // Adding to a fresh copy means a reader holding the previous list
                            // never sees it change.
                            vrcGridContainers = new List<Cl_GridContainer>(vrcGridContainers) { gridContainer };
                        }                        
                    }
                    IsEnabled = true;
                }
                catch (Exception ex)
                {
                    // The exception is stored and shown as a warning on the UI thread, so a
                    // failing background load does not end the process. The control is then
                    // enabled without stored layouts rather than left waiting.
                    ThrowedException = ex;
                    IsEnabled = true;
                    try
                    {
                        var control = vrcView as Control;
                        if (control != null && !vrcView.IsControlDisposed)
                        {
                            // BeginInvoke throws InvalidOperationException when the control has no
                            // window handle; that case is swallowed and the warning is dropped.
                            control.BeginInvoke(new MethodInvoker(() => Cl_Message.Messages.Warning(ex.Message, E_WhitespaceCharacterType.None)));
                        }
                    }
                    catch (InvalidOperationException)
                    {

                    }
                }
            }
        }
        
        /// <summary>
        /// Works like MergePopupMenu on its own thread, but takes only vrcSyncRoot.
        /// </summary>
        public void MergeBarManager(ISupportXtraSerializer vrpGridView, BarManager vrpBarManager)
        {
            var thread = new Thread
            (
                () =>
                {
                    lock (vrcSyncRoot)
                    {
                        var container = vrcGridContainers.SingleOrDefault(c => GetName(c.GridView) == GetName(vrpGridView));
                        if (container != null)
                        {
                            container.Menu.MergeMenu(vrpBarManager);
                        }
                    }
                }
            );
            thread.Start();
        }
                
        /// <summary>
        /// ISupportXtraSerializer exposes no name, so the public Name property is read through
        /// reflection. Single throws unless exactly one public property is called Name. The value
        /// is compared with string equality, so two views with the same name are indistinguishable.
        /// </summary>
        private string GetName(ISupportXtraSerializer vrpControl)
        {
            string result = string.Empty;

            var controlType = vrpControl.GetType();
            var properties = controlType.GetProperties().ToList();
            var treeListName = properties.Single(x => x.Name == "Name");
            if (treeListName != null)
            {
                result = treeListName.GetValue(vrpControl, null).ToString();
            }
            else
            {
                throw new ArgumentException("Nie udało się załadować nazwy widoku.");
            }

            return result;
        }        

        /// <summary>
        /// Write-only switch: true enables the control and hides the progress bar, false does the
        /// opposite. Off the UI thread each change is a separate Invoke that checks
        /// IsControlDisposed. ObjectDisposedException is swallowed, so a load that ends after the
        /// control is gone changes nothing.
        /// </summary>
        private bool IsEnabled
        {
            set
            {
                try
                {
                    if (vrcView.InvokeRequired)
                    {
                        vrcView.Invoke(new MethodInvoker(() =>
                        {
                            if (!vrcView.IsControlDisposed)
                            {
                                vrcView.Enabled = value;
                            }
                        }));
                        vrcView.Invoke(new MethodInvoker(() =>
                        {
                            if (!vrcView.IsControlDisposed)
                            {
                                this.vrcView.ViewControlManager.ProgressBar.Visible = !value;
                            }
                        }));
                    }
                    else
                    {
                        vrcView.Enabled = value;
                        this.vrcView.ViewControlManager.ProgressBar.Visible = !value;
                    }
                }
                catch (ObjectDisposedException)
                {

                }
            }
        }

        #endregion Prywatne

        #endregion Metody
    }
}
