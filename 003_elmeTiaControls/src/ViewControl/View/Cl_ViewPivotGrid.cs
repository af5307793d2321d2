/*
 * A DevExpress pivot grid that joins the shared view framework by implementing I_MainViewControl,
 * I_ViewControl and I_AllowChangeProperties. It hands layout work to other classes. The
 * ClP_ViewControl presenter loads, saves and merges menus, Cl_PivotGridSaver turns layouts into
 * byte arrays and back, and Frm_ViewPivotGrid edits one view in a modal dialog. The control is the
 * only view it exposes, so CurrentView and GetViewsToSave both return this. IsViewControl gates
 * whether SaveAfterChange has any effect, and switching it on at runtime triggers a data load,
 * while the explicit interface members forward to the underlying Control.
 */
using elmeTia.Controls.Utilities;
using elmeTia.Controls.ViewControl.Entity;
using elmeTia.Controls.ViewControl.Interface;
using elmeTia.Controls.ViewControl.Presenter;
using elmeTia.Controls.ViewControl.Utilities;
using elmeTia.Controls.ViewControl.View;
using DevExpress.Utils.Serializing;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace elmeTia.Controls.ViewControl.View
{
    [ToolboxItem(true)]
    public class Cl_ViewPivotGrid : PivotGridControl, I_MainViewControl, I_ViewControl, I_AllowChangeProperties
    {
        /// <summary>
        /// Created once in the constructor with this control and used for saving, loading and menu
        /// merging; the SaveAfterChange setter attaches its GridChanged handler to GridLayout.
        /// </summary>
        private readonly ClP_ViewControl vrcPresenter;
        /// <summary>
        /// Built from this control in the constructor; the IsViewControl setter reads its
        /// IsHandleCreated to decide whether turning views on should load data at once.
        /// </summary>
        private readonly Cl_ViewControlManager vrcViewControlManager;

        public Cl_ViewPivotGrid()
        {
            // LoadInThread carries DefaultValue(true), so it is set here to match. An
            // auto-property would otherwise start false, while the designer treats true as the
            // default and does not serialize it.
            LoadInThread = true;
            // Runs before the presenter and manager are built, passing E_ControlType.PivotGrid as
            // the control type.
            Cl_AllowChangeGridPropertiesHelper.SetDefault(this, E_ControlType.PivotGrid);
            vrcPresenter = new ClP_ViewControl(this);
            vrcViewControlManager = new Cl_ViewControlManager(this);
        }

        public bool AllowOpenObjectContextMenu(Point vrpPoint)
        {
            // CurrentView always returns this control, so the cast never yields null. The object
            // menu is allowed only when the point hits a data value cell; every other hit area
            // returns false.
            if ((CurrentView as Cl_ViewPivotGrid).CalcHitInfo(vrpPoint).HitTest == PivotGridHitTest.Value)
            {
                return true;
            }
            return false;
        }

        public bool AllowOpenSimpleContextMenu(Point vrpPoint)
        {
            // Together with AllowOpenObjectContextMenu, a value cell opens only the object menu,
            // an empty area only the simple menu, and any other hit area, such as headers,
            // neither.
            if ((CurrentView as Cl_ViewPivotGrid).CalcHitInfo(vrpPoint).HitTest == PivotGridHitTest.None)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Kept for older callers; the attribute points them to MergePopup, and the call still goes
        /// straight to the presenter.
        /// </summary>
        [Obsolete("1.0.1.5 - Należy korzystać z metody MergePopup().")]
        public void MergeBarManager(ISupportXtraSerializer vrpGridView, BarManager vrpBarManager)
        {
            vrcPresenter.MergeBarManager(vrpGridView, vrpBarManager);
        }

        public void MergePopup(ISupportXtraSerializer vrpViewControl, PopupMenu vrpPopupMenus)
        {
            // The presenter does the merge; this control always passes true as the third argument.
            vrcPresenter.MergePopupMenu(vrpViewControl, vrpPopupMenus, true);
        }

        public IDictionary<string, ISupportXtraSerializer> GetViewsToSave()
        {
            // A pivot grid has no child views, so the dictionary holds one entry keyed by the
            // control's Name, with the control itself as the serializer.
            return new Dictionary<string, ISupportXtraSerializer>()
            {
                {
                    Name,
                    this
                }
            };
        }

        public byte[] GetGridData(ISupportXtraSerializer vrpGrid)
        {
            // A new saver is made on each call, so no state carries over between saves or
            // restores. The overloads differ only in whether the caller chooses the target grid.
            return new Cl_PivotGridSaver().GetGridData(vrpGrid);
        }

        public byte[] GetGridData()
        {
            return new Cl_PivotGridSaver().GetGridData(this);
        }

        public void RestoreGridData(byte[] vrpData)
        {
            // Restores into this control, the counterpart of the parameterless GetGridData.
            new Cl_PivotGridSaver().RestoreGridData(this, vrpData);
        }

        public void RestoreViewControlData(ISupportXtraSerializer vrpGrid, byte[] vrpData)
        {
            new Cl_PivotGridSaver().RestoreGridData(vrpGrid, vrpData);
        }

        public bool ShowView(ClE_View vrpView, ISupportXtraSerializer vrpGrid, byte[] vrpDefaultData, bool vrpCanEditRange, byte[] vrpDataToLoad)
        {
            // Stays false unless the dialog closes with OK, so Cancel or closing the window both
            // report no change.
            bool ReturnValue = false;

            // The using block disposes the form after ShowDialog returns, because a form shown
            // modally is not disposed when it closes.
            using (Frm_ViewPivotGrid vrlFormView = new Frm_ViewPivotGrid(vrpView, vrpGrid, vrpDefaultData, vrpCanEditRange, vrpDataToLoad))
            {
                // Hands this control's allow-change settings to the form before ShowDialog, while
                // the form is not yet visible.
                Cl_AllowChangeGridPropertiesHelper.Rewrite(this, vrlFormView);
                vrlFormView.UseLoader = true;
                if (vrlFormView.ShowDialog() == DialogResult.OK)
                {
                    ReturnValue = true;
                }
            }

            return ReturnValue;
        }

        public void Save()
        {
            vrcPresenter.Save();
        }

        /// <summary>
        /// Backing field for SaveAfterChange; it also records whether GridChanged is currently
        /// attached to GridLayout outside design mode.
        /// </summary>
        private bool vrcSaveAfterChange;
        /// <summary>
        /// Starts true to match the DefaultValue(true) declared on IsViewControl.
        /// </summary>
        private bool vrcIsViewControl = true;

        [Browsable(false)]
        public ISupportXtraSerializer CurrentView
        {
            get
            {
                return this;
            }
        }

        [Browsable(false)]
        public ClP_ViewControl Presenter
        {
            get
            {
                return vrcPresenter;
            }
        }

        [Browsable(false)]
        public Cl_ViewControlManager ViewControlManager
        {
            get
            {
                return vrcViewControlManager;
            }
        }

        [Category("elmeTia")]
        [Browsable(true)]
        [Description("ID programu, musi być ustawione")]
        [DefaultValue(0)]
        public int ProgramId { get; set; }

        [Browsable(false)]
        public bool IsControlDisposed { get; set; }

        [Category("elmeTia")]
        [Browsable(true)]
        [Description("Określa czy dany grid jest gridem z widokami - jeśli nie to będzie zachowywał się jak zwykły Grid")]
        [DefaultValue(true)]
        public bool IsViewControl
        {
            get
            {
                return vrcIsViewControl;
            }
            set
            {
                // Data is loaded only on a runtime switch from false to true after the manager's
                // handle exists. For example, setting true while the field is false and the handle
                // is created stores true and then calls LoadData. The same set before the handle
                // exists, in design mode, or when the field is already true only stores the value.
                if (!Cl_Utilities.IsInDesignMode() && value && (!vrcIsViewControl && vrcViewControlManager.IsHandleCreated))
                {
                    vrcIsViewControl = value;
                    vrcPresenter.LoadData();
                }
                else
                {
                    vrcIsViewControl = value;
                }
            }
        }

        [Category("elmeTia")]
        [Browsable(true)]
        [Description("Określa, czy zmiany mają się zapisywać przy każdej zmianie wariantu. Zmniejsza responsywność, ale zapisuje zmiany w UC dodanych do Navireo (np do towaru)")]
        [DefaultValue(false)]
        public bool SaveAfterChange
        {
            get
            {
                return vrcSaveAfterChange;
            }
            set
            {
                // When IsViewControl is false the value is dropped and the getter keeps returning
                // the old one, so IsViewControl must be true before this is set.
                if (vrcIsViewControl)
                {
                    // In design mode no handler is attached, but the value is still stored so the
                    // property keeps what the designer assigns.
                    if (!Cl_Utilities.IsInDesignMode())
                    {
                        if (value)
                        {
                            // With the handler attached, each GridLayout event reaches the
                            // presenter's GridChanged.
                            GridLayout += vrcPresenter.GridChanged;
                        }
                        else
                        {
                            GridLayout -= vrcPresenter.GridChanged;
                        }
                    }

                    vrcSaveAfterChange = value;
                }
            }
        }

        [Category("elmeTia")]
        [Browsable(true)]
        [Description("Określa czy dane będą ładowane w wątku (większa responsywność)")]
        [DefaultValue(true)]
        public bool LoadInThread { get; set; }

        #region ME

        [Category("elmeTia - ViewControl")]
        [Browsable(true)]
        [Description("Pozwalaj zmieniać opcję 'Pokaż menu kolumn'")]
        [DefaultValue(true)]
        public bool AllowChangeShowColumnMenu { get; set; }

        /// <summary>
        /// Browsable(false) hides this flag from the designer. Its description, like those of the
        /// other false-default AllowChange flags here, marks the option as unavailable for
        /// PivotGridControl.
        /// </summary>
        [Category("elmeTia - ViewControl")]
        [Browsable(false)]
        [Description("Pozwalaj zmieniać opcję 'Pokaż panel grupowania' - Niedostępne dla PivotGridControl")]
        [DefaultValue(false)]
        public bool AllowChangeShowGroupPanel { get; set; }

        [Category("elmeTia - ViewControl")]
        [Browsable(false)]
        [Description("Pozwalaj zmieniać opcję 'Pokazuj zgrupowane kolumny' - Niedostępne dla PivotGridControl")]
        [DefaultValue(false)]
        public bool AllowChangeShowGroupedColumns { get; set; }

        [Category("elmeTia - ViewControl")]
        [Browsable(false)]
        [Description("Pozwalaj zmieniać opcję 'Rozwijaj wszystkie wiersze' - Niedostępne dla PivotGridControl")]
        [DefaultValue(false)]
        public bool AllowChangeAutoExpandAllRows { get; set; }

        [Category("elmeTia - ViewControl")]
        [Browsable(true)]
        [Description("Pozwalaj zmieniać opcję 'Zmiana kolejności kolumn'")]
        [DefaultValue(true)]
        public bool AllowChangeAllowColumnMoving { get; set; }

        [Category("elmeTia - ViewControl")]
        [Browsable(false)]
        [Description("Pozwalaj zmieniać opcję 'Pokazuj wiersz AutoFiltrowania' - Niedostępne dla PivotGridControl")]
        [DefaultValue(false)]
        public bool AllowChangeShowAutoFilterRow { get; set; }

        [Category("elmeTia - ViewControl")]
        [Browsable(true)]
        [Description("Pozwalaj zmieniać opcję 'Pozwalaj na sortowanie'")]
        [DefaultValue(true)]
        public bool AllowChangeAllowSort { get; set; }

        [Category("elmeTia - ViewControl")]
        [Browsable(false)]
        [Description("Pozwalaj zmieniać opcję 'Pokaż stopkę' - Niedostępne dla PivotGridControl")]
        [DefaultValue(false)]
        public bool AllowChangeShowFooter { get; set; }

        [Category("elmeTia - ViewControl")]
        [Browsable(false)]
        [Description("Pozwalaj zmieniać opcję 'Zmień menu stopki' - Niedostępne dla PivotGridControl")]
        [DefaultValue(false)]
        public bool AllowChangeFooterMenu { get; set; }

        [Category("elmeTia - ViewControl")]
        [Browsable(false)]
        [Description("Pozwalaj zmieniać opcję 'Auto szerokość kolumn' - Niedostępne dla PivotGridControl")]
        [DefaultValue(false)]
        public bool AllowChangeCheckColumnsAutoWidth { get; set; }
        [Browsable(false)]
        public bool IsRestored { get; set; }

        [Browsable(false)]
        public bool SaveAs { get; set; }

        /// <summary>
        /// Implemented explicitly, so ModuleId can only be reached through an I_ViewControl
        /// reference.
        /// </summary>
        int I_ViewControl.ModuleId { get; set; }
        #endregion

        #region Eventy
        [Category("elmeTia - PopupMenu events")]
        public event CancelEventHandler BeforePopup;

        /// <summary>
        /// Raises BeforePopup only when a handler is attached. e is passed through unchanged, so a
        /// Cancel set by a handler is visible to whoever called this method.
        /// </summary>
        public void OnBeforePopup(object sender, CancelEventArgs e)
        {
            if (BeforePopup != null)
            {
                BeforePopup(sender, e);
            }
        }

        [Category("elmeTia - PopupMenu events")]
        public event EventHandler CloseUp;

        /// <summary>
        /// Same null-checked pattern as OnBeforePopup; these public On methods let outside code
        /// re-raise menu events as events of this control.
        /// </summary>
        public void OnCloseUp(object sender, EventArgs e)
        {
            if (CloseUp != null)
            {
                CloseUp(sender, e);
            }
        }

        [Category("elmeTia - PopupMenu events")]
        public event LinkEventHandler LinkAdded;

        public void OnLinkAdded(object sender, LinkEventArgs e)
        {
            if (LinkAdded != null)
            {
                LinkAdded(sender, e);
            }
        }

        [Category("elmeTia - PopupMenu events")]
        public event LinkEventHandler LinkDeleted;

        public void OnLinkDeleted(object sender, LinkEventArgs e)
        {
            if (LinkDeleted != null)
            {
                LinkDeleted(sender, e);
            }
        }

        [Category("elmeTia - PopupMenu events")]
        public event EventHandler Popup;

        public void OnPopup(object sender, EventArgs e)
        {
            if (Popup != null)
            {
                Popup(sender, e);
            }
        }

        [Category("elmeTia - PopupMenu events")]
        public event BarCustomDrawEventHandler PaintMenuBar;

        public void OnPaintMenuBar(object sender, BarCustomDrawEventArgs e)
        {
            if (PaintMenuBar != null)
            {
                PaintMenuBar(sender, e);
            }
        }
        #endregion

        #region I_MainViewControl
        Point I_MainViewControl.Location
        {
            get
            {
                // The I_MainViewControl members forward to the matching Control members, so code
                // holding the interface tracks the real control's position, size, parent, handle
                // and mouse-up events.
                return base.Location;
            }
        }

        Size I_MainViewControl.Size
        {
            get
            {
                return base.Size;
            }
        }

        event EventHandler I_MainViewControl.ParentChanged
        {
            add
            {
                // Adding through the interface attaches the handler to the control's own
                // ParentChanged, so removing it through the interface detaches the same handler.
                ParentChanged += value;
            }
            remove
            {
                ParentChanged -= value;
            }
        }

        event EventHandler I_MainViewControl.SizeChanged
        {
            add
            {
                SizeChanged += value;
            }
            remove
            {
                SizeChanged -= value;
            }
        }

        event EventHandler I_MainViewControl.HandleCreated
        {
            add
            {
                HandleCreated += value;
            }
            remove
            {
                HandleCreated -= value;
            }
        }

        event EventHandler I_MainViewControl.HandleDestroyed
        {
            add
            {
                HandleDestroyed += value;
            }
            remove
            {
                HandleDestroyed -= value;
            }
        }

        event MouseEventHandler I_MainViewControl.MouseUp
        {
            add
            {
                MouseUp += value;
            }
            remove
            {
                MouseUp -= value;
            }
        }

        Control I_MainViewControl.Parent
        {
            get
            {
                return base.Parent;
            }
        }
        #endregion

        #region I_ViewControl
        /// <summary>
        /// Enabled is forwarded both ways, so disabling through the interface disables the control
        /// itself.
        /// </summary>
        bool I_ViewControl.Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        object I_ViewControl.Invoke(Delegate method)
        {
            // Runs the delegate on the thread that owns the control's handle and blocks until it
            // returns, which work on other threads needs before it can touch the control.
            return base.Invoke(method);
        }

        string I_ViewControl.Name
        {
            get
            {
                return base.Name;
            }
        }

        void I_ViewControl.ExportToPdf(System.IO.Stream vrpStream)
        {
            // Each export member writes the pivot grid in the named format into the caller's
            // stream through the base PivotGridControl export.
            base.ExportToPdf(vrpStream);
        }

        void I_ViewControl.ExportToCsv(System.IO.Stream vrpStream)
        {
            base.ExportToCsv(vrpStream);
        }

        void I_ViewControl.ExportToRtf(System.IO.Stream vrpStream)
        {
            base.ExportToRtf(vrpStream);
        }

        void I_ViewControl.ExportToText(System.IO.Stream vrpStream)
        {
            base.ExportToText(vrpStream);
        }

        void I_ViewControl.ExportToXlsx(System.IO.Stream vrpStream)
        {
            base.ExportToXlsx(vrpStream);
        }
        #endregion
    }
}
