/*
 * Keeps the saved layouts ("views") of one grid control and stores them through the database
 * managers. Load finds the view-control record, or builds an unsaved one, then the user's
 * selected-view record, then the view list: the user's private views, the public views and an
 * in-memory default view appended last. Load also restores the chosen layout into the grid on the
 * UI thread. If the user has no private view, one is created and Save runs at once. Save writes
 * the new view-control record, the private views and the selection in one transaction. Load must
 * run before RefreshViews, StoreLayout, Save or GetDefaultData, which read the state it sets.
 */
using DevExpress.Utils.Serializing;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using elmeTia.Controls.ViewControl.Manager;
using elmeTia.Controls.ViewControl.Entity;
using elmeTia.Controls.ViewControl.Interface;
using elmeTia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace elmeTia.Controls.ViewControl.Utilities
{
   public class Cl_GridContainer
   {
      private static readonly object vrcSaveSyncObject = new object();
      private readonly object vrcSyncObject = new object();

      private Control vrcGridControl;
      /// <summary>
      /// Built once per container and reused by later LoadViews calls, so the default layout is not
      /// captured again from the grid after a saved view has been applied.
      /// </summary>
      private ClE_View vrcDefaultView;
      private I_AllowChangeProperties vrcAllowChangeProperties;

      private readonly ClM_Control vrcViewControlManager = new ClM_Control(Cl_Connection.ConnectionString);
      private readonly ClM_View vrcViewManager = new ClM_View(Cl_Connection.ConnectionString);
      private readonly ClM_ViewUser vrcViewUserManager = new ClM_ViewUser(Cl_Connection.ConnectionString);
      private readonly ClM_ModuleView vrcModuleViewManager = new ClM_ModuleView(Cl_Connection.ConnectionString);

      /// <summary>
      /// ViewControl casts vrpGridControl with "as", so the control must implement I_ViewControl
      /// for the members that use ViewControl to work.
      /// </summary>
      internal Cl_GridContainer(ISupportXtraSerializer vrpGridView, Control vrpGridControl, I_AllowChangeProperties vrpAllowChangeProperties)
      {
         GridView = vrpGridView;
         this.vrcGridControl = vrpGridControl;
         Views = new System.Collections.Generic.List<ClE_View>();
         this.vrcAllowChangeProperties = vrpAllowChangeProperties;
         Menu = new Cl_MenuHelper(this, this.vrcAllowChangeProperties);
      }

      public ClE_ViewControl CreateDefaultViewControl(string vrpParentName, string vrpGridControlName, string vrpGridViewName, int vrpProgramId, int vrpModuleId)
      {
         return new ClE_ViewControl() { GridControlName = vrpGridControlName, ParentControlName = vrpParentName, Name = vrpGridViewName, ProgramId = vrpProgramId, ModuleId = vrpModuleId };
      }

      /// <summary>
      /// The order matters: LoadSelectedView checks the ViewControlEntity set by LoadViewControl,
      /// and LoadViews reads SelectedView.
      /// </summary>
      public void Load(string vrpParentName, string vrpGridControlName, string vrpGridViewName, int vrpProgramId, int vrpModuleId)
      {
         lock (vrcSyncObject)
         {
            LoadViewControl(vrpParentName, vrpGridControlName, vrpGridViewName, vrpProgramId, vrpModuleId);
            LoadSelectedView();
            LoadViews(true);
         }
      }

      public void CreateMenus()
      {
         try
         {
            // Runs on the UI thread; the IsDisposed check and the catch cover a window that closed
            // before or during the call.
            vrcGridControl.InvokeOnUiThreadIfRequired(() => { if (!vrcGridControl.IsDisposed) Menu.CreateMenus(vrcGridControl); });
         }
         catch (ObjectDisposedException)
         {
            // Do nothing if window was closed
         }
      }

      /// <summary>
      /// Reloads without applying a layout, then keeps the previous selection if its Id is still
      /// present. Otherwise it takes the first private view, which LoadViews guarantees by creating
      /// one when none is loaded.
      /// </summary>
      public void RefreshViews()
      {
         int lrlActualSelectedId = Selected.Id;
         LoadViews(false);
         ClE_View lrlView = Views.SingleOrDefault(v => v.Id == lrlActualSelectedId);
         if (lrlView != null)
         {
            Selected = lrlView;
         }
         else
         {
            Selected = Views.First(v => v.TypeEnum == E_ViewType.Private);
         }

         ViewControl.RestoreViewControlData(GridView, Selected.Data);

         Menu.CreateMenus(vrcGridControl);
      }

      /// <summary>
      /// Updates Selected in memory only; nothing reaches the database until Save.
      /// </summary>
      public void StoreLayout()
      {
         Selected.Data = ViewControl.GetGridData(GridView);
      }

      /// <summary>
      /// Views is replaced by a copy instead of being changed in place, so an earlier reference to
      /// Views still sees the old sequence.
      /// </summary>
      public void AddView(ClE_View vrpView)
      {
         var lrlNewViews = Views.ToList();
         lrlNewViews.Add(vrpView);
         Views = lrlNewViews;
         Menu.AddView(vrpView);
      }

      public void RemoveView(ClE_View vrpView)
      {
         var lrlNewViews = Views.ToList();
         lrlNewViews.Remove(vrpView);
         Views = lrlNewViews;
         Menu.RemoveView(vrpView);
      }

      public void Save()
      {
         lock (vrcSaveSyncObject)
         {
            using (SqlConnection lrlConnection = new SqlConnection(Cl_Connection.ConnectionString))
            {
               SqlTransaction lrlTransaction = null;
               try
               {
                  lrlConnection.Open();
                  lrlTransaction = lrlConnection.BeginTransaction();

                  // An Id of zero or less means the record is not yet stored. The lines below copy
                  // ViewControlEntity.Id into the views and the selection, so they depend on the
                  // Id this save leaves.
                  if (ViewControlEntity.Id <= 0) { vrcViewControlManager.ViewControlSave(ViewControlEntity, lrlTransaction); }

                  // Only non-default private views are written; public views and the in-memory
                  // default view are not.
                  foreach (var v in Views.Where(v => !v.Default && v.TypeEnum == E_ViewType.Private))
                  {
                     v.ViewControlId = ViewControlEntity.Id;
                     vrcViewManager.ViewSave(v, lrlTransaction);
                  }

                  SelectedView.ViewControlId = ViewControlEntity.Id;
                  SelectedView.ViewId = Selected.Id;

                  vrcViewUserManager.SelectedViewSave(SelectedView, lrlTransaction);

                  lrlTransaction.Commit();

               }
               catch
               {
                  // The transaction is null if Open or BeginTransaction failed. The bare throw
                  // passes the original exception on after the rollback.
                  lrlTransaction?.Rollback();
                  throw;
               }
            }
         }
      }

      /// <summary>
      /// Changes the grid at once but does not persist the choice; Save stores it.
      /// </summary>
      public void ChangeSelected(ClE_View vrpNewSelected)
      {
         Selected = vrpNewSelected;
         ViewControl.RestoreViewControlData(GridView, Selected.Data);
      }

      /// <summary>
      /// A module-level default takes priority when ModuleId &gt; 0. Otherwise it uses the
      /// in-memory default view; Single throws unless exactly one view in Views has Default set.
      /// </summary>
      public byte[] GetDefaultData()
      {
         byte[] lrlData = null;

         if (ViewControl.ModuleId > 0)
         {
            lrlData = GetDefaultModuleView();
         }

         if (lrlData == null)
         {
            lrlData = Views.Single(v => v.Default).Data; // default user layout
         }

         return lrlData;
      }

      /// <summary>
      /// Only the data from the first call is kept; later calls return the cached view and ignore
      /// vrpData.
      /// </summary>
      private ClE_View CreateDefaultView(byte[] vrpData)
      {
         if (vrcDefaultView == null)
         {
            vrcDefaultView = new ClE_View() { Name = "Domyślny", TypeEnum = E_ViewType.Public, Default = true, Data = vrpData };
         }

         return vrcDefaultView;
      }

      /// <summary>
      /// Private to the current user and without an Id until Save writes it.
      /// </summary>
      private ClE_View CreateMainView(byte[] vrpData)
      {
         return new ClE_View() { Name = "Podstawowy", TypeEnum = E_ViewType.Private, Default = false, Data = vrpData, UserId = Cl_ProgramProperties.User.Id };
      }

      /// <summary>
      /// Matches on module, parent, grid control, view name and program. More than one match
      /// throws; no match gives an unsaved entity with the default Id, which LoadSelectedView and
      /// LoadViews treat as "not stored".
      /// </summary>
      private void LoadViewControl(string vrpParentName, string vrpGridControlName, string vrpGridViewName, int vrpProgramId, int vrpModuleId)
      {
         System.Collections.Generic.IEnumerable<ClE_ViewControl> lrlViewControls =
            vrcViewControlManager.ViewControlLoad(
              0,
              vrpModuleId,
              vrpParentName,
              vrpGridControlName,
              vrpGridViewName,
              vrpProgramId);
         if (lrlViewControls.Count() > 1)
         {
            throw new ArgumentException("Istnieją 2 te same gridy w tabeli.");
         }

         if (lrlViewControls.Count() == 1)
         {
            ViewControlEntity = lrlViewControls.First();
         }
         else
         {
            ViewControlEntity = CreateDefaultViewControl(vrpParentName, vrpGridControlName, vrpGridViewName, vrpProgramId, vrpModuleId);
         }
      }

      /// <summary>
      /// Returns null when no module view matches; SingleOrDefault throws if more than one does.
      /// </summary>
      private byte[] GetDefaultModuleView()
      {
         byte[] lrlData = null;
         ClE_ModuleView lrlModuleView =
            vrcModuleViewManager.ModuleViewLoad(
               0,
               ViewControl.ModuleId,
               ViewControlEntity.ParentControlName,
               ViewControlEntity.GridControlName,
               ViewControlEntity.Name).SingleOrDefault();

         if (lrlModuleView != null)
         {
            lrlData = lrlModuleView.DefaultData;
         }

         return lrlData;
      }

      private void LoadViews(bool vrpRestoreViewControlData)
      {
         lock (vrcSyncObject)
         {
            byte[] lrlData = null;

            ClE_View lrlDefaultView;
            if (vrcDefaultView == null)
            {
               // On the first call the default data is the module default or, failing that, the
               // grid's current layout. In Load this is captured before any saved view is
               // restored.
               if (ViewControl.ModuleId > 0)
               {
                  lrlData = GetDefaultModuleView();
               }

               if (lrlData == null)
               {
                  lrlData = ViewControl.GetGridData(GridView);
               }

               lrlDefaultView = CreateDefaultView(lrlData);
            }
            else
            {
               lrlDefaultView = vrcDefaultView;
               lrlData = lrlDefaultView.Data;
            }

            bool lrlMainIsCreated = false;
            var lrlViews = new List<ClE_View>();
            // Views are only queried for a stored view-control. The current user's private views
            // come first, then the public views loaded with user id 0.
            if (ViewControlEntity.Id > 0)
            {
               lrlViews = vrcViewManager.ViewLoad(0, ViewControlEntity.Id, Cl_ProgramProperties.User.Id, E_ViewType.Private).ToList();
               lrlViews.AddRange(vrcViewManager.ViewLoad(0, ViewControlEntity.Id, 0, E_ViewType.Public));
            }

            // With no private view, a main view is built from the default data, put first and
            // selected, and flagged so Save runs at the end.
            if (lrlViews.Where(v => v.TypeEnum == E_ViewType.Private).Count() == 0) // Default for main user
            {
               var lrlView = CreateMainView(lrlData);
               lrlViews.Insert(0, lrlView);
               Selected = lrlViews.First();
               lrlMainIsCreated = true;
            }
            else
            {
               byte[] lrlOtherData = null;

               // An Id above zero means a stored selection record exists; its ViewId picks the
               // view. Two matches throw.
               if (SelectedView.Id > 0)
               {
                  var lrlSelectedView = lrlViews.Where(v => v.Id == SelectedView.ViewId);

                  if (lrlSelectedView != null && lrlSelectedView.Any())
                  {
                     if (lrlSelectedView.Count() == 2)
                     {
                        throw new ArgumentException("Istnieją 2 domyślne widoki");
                     }
                     else
                     {
                        lrlOtherData = lrlSelectedView.First().Data;
                        Selected = lrlSelectedView.First();
                     }
                  }
               }

               // Fallback when no stored selection matched. The list holds at least one private
               // view here and private views come first, so the view selected by First() is a
               // private one.
               if (lrlOtherData == null)
               {
                  lrlOtherData = lrlViews.First(c => !c.Default).Data;
                  Selected = lrlViews.First();
               }

               lrlData = lrlOtherData;
            }

            if (vrpRestoreViewControlData)
            {
               try
               {
                  // lrlData is captured by the lambda and applied on the UI thread.
                  vrcGridControl.InvokeOnUiThreadIfRequired(() => { if (!vrcGridControl.IsDisposed) ViewControl.RestoreViewControlData(GridView, lrlData); });
               }
               catch (ObjectDisposedException)
               {
                  // Do nothing if window was closed
               }
            }

            // Appended after selection, so the First() calls above never pick the default view,
            // and it is always the last item in Views.
            lrlViews.Add(lrlDefaultView);
            Views = lrlViews;

            if (lrlMainIsCreated)
            {
               // Runs while the instance lock is still held and takes the static save lock. It
               // stores the new main view and the selection record straight away.
               Save();
            }
         }
      }

      /// <summary>
      /// Only a stored view-control is queried. More than one row for this user throws; none gives
      /// a new record holding only the user id, whose ViewControlId and ViewId Save fills in.
      /// </summary>
      private void LoadSelectedView()
      {
         var lrlSelectedView = new List<ClE_ViewUser>();
         if (ViewControlEntity.Id > 0)
         {
            lrlSelectedView = vrcViewUserManager.SelectedViewLoad(0, ViewControlEntity.Id, 0, Cl_ProgramProperties.User.Id).ToList();
         }

         if (lrlSelectedView.Count() > 1)
         {
            throw new ArgumentException("Zbyt wiele wybranych widoków w tabeli dla danego użytkownika.");
         }

         var lrlResult = lrlSelectedView.FirstOrDefault();
         if (lrlResult == null)
         {
            SelectedView = CreateDefaultSelectedView();
         }
         else
         {
            SelectedView = lrlResult;
         }
      }

      private ClE_ViewUser CreateDefaultSelectedView()
      {
         return new ClE_ViewUser() { UserId = Cl_ProgramProperties.User.Id };
      }

      /// <summary>
      /// Null when the grid control does not implement I_ViewControl.
      /// </summary>
      public I_ViewControl ViewControl { get { return this.vrcGridControl as I_ViewControl; } }

      public bool AllowChangeShowGroupPanel { get; set; }

      public bool AllowChangeShowGroupedColumns { get; set; }

      public bool AllowChangeAutoExpandAllRows { get; set; }

      public bool AllowChangeAllowColumnMoving { get; set; }

      public bool AllowChangeShowAutoFilterRow { get; set; }

      public bool AllowChangeAllowSort { get; set; }

      public bool AllowChangeShowFooter { get; set; }

      public bool AllowChangeFooterMenu { get; set; }

      public bool AllowChangeCheckColumnsAutoWidth { get; set; }

      /// <summary>
      /// The stored record of which view the user chose, as opposed to Selected, which is the
      /// chosen view object.
      /// </summary>
      private ClE_ViewUser SelectedView { get; set; }

      internal ClE_ViewControl ViewControlEntity { get; private set; }

      internal System.Collections.Generic.IEnumerable<ClE_View> Views { get; private set; }

      internal ClE_View Selected { get; private set; }

      internal Cl_MenuHelper Menu { get; private set; }

      internal ISupportXtraSerializer GridView { get; private set; }
   }
}
