using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils.Serializing;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using elmeTia.Controls.Utilities;
using elmeTia.Controls.ViewControl.Entity;
using elmeTia.Controls.ViewControl.Interface;
using elmeTia.Controls.ViewControl.Presenter;
using elmeTia.Controls.ViewControl.Utilities;
using System.Collections;

namespace elmeTia.Controls.ViewControl.View {

    ///<summary>
    ///Initializes a new instance of grid - this is inheritance from DevExpress GridControl
    ///It has added functionality to save user views (layout of grid)
    ///</summary>
    ///<seealso cref="DevExpress.XtraGrid.GridControl"/>
    [System.ComponentModel.ToolboxItem(true)]
    public class Cl_ViewGrid : GridControl, I_MainViewControl, I_ViewControl, I_AllowChangeProperties {

        /// <summary>
        /// Presenter and manager are created in the constructor and hold a reference to this grid.
        /// </summary>
        private readonly ClP_ViewControl vrcPresenter;
        private readonly Cl_ViewControlManager vrcViewControlManager;
        /// <summary>
        /// Filled on first request and then reused; views added later do not appear in it.
        /// </summary>
        private Dictionary<string, ISupportXtraSerializer> vrcViewsToSave;

        private bool vrcSaveAfterChange;
        private bool vrcIsViewControl = true;

        #region Add support for elmeTia ViewService

        /// <summary>
        /// ID programu które otworzyło view-rwa. Musi być ustawione.
        /// </summary>
        [Browsable(true)]
        [Category("elmeTia")]
        [Description("ID programu, musi być ustawione")]
        [DefaultValue(0)]
        public int ProgramId {
            get;
            set;
        }

        #endregion


        [Category("elmeTia - PopupMenu events")]
        public event CancelEventHandler BeforePopup;
        /// <summary>
        /// The public On* methods forward popup menu events to subscribers; they do nothing when no
        /// handler is attached.
        /// </summary>
        public void OnBeforePopup(object sender, CancelEventArgs e) {
            if (this.BeforePopup != null) {
                this.BeforePopup(sender, e);
            }
        }

        [Category("elmeTia - PopupMenu events")]
        public event EventHandler CloseUp;
        public void OnCloseUp(object sender, EventArgs e) {
            if (this.CloseUp != null) {
                this.CloseUp(sender, e);
            }
        }

        [Category("elmeTia - PopupMenu events")]
        public event LinkEventHandler LinkAdded;
        public void OnLinkAdded(object sender, LinkEventArgs e) {
            if (this.LinkAdded != null) {
                this.LinkAdded(sender, e);
            }
        }

        [Category("elmeTia - PopupMenu events")]
        public event LinkEventHandler LinkDeleted;
        public void OnLinkDeleted(object sender, LinkEventArgs e) {
            if (this.LinkDeleted != null) {
                this.LinkDeleted(sender, e);
            }
        }

        [Category("elmeTia - PopupMenu events")]
        public event EventHandler Popup;
        public void OnPopup(object sender, EventArgs e) {
            if (this.Popup != null) {
                this.Popup(sender, e);
            }
        }

        [Category("elmeTia - PopupMenu events")]
        public event BarCustomDrawEventHandler PaintMenuBar;
        public void OnPaintMenuBar(object sender, BarCustomDrawEventArgs e) {
            if (this.PaintMenuBar != null) {
                this.PaintMenuBar(sender, e);
            }
        }

        /// <summary>
        /// The explicit interface members hand out the base control's values and events, so the
        /// interfaces can reach the control without depending on GridControl.
        /// </summary>
        Point I_MainViewControl.Location {
            get { return base.Location; }
        }

        Size I_MainViewControl.Size {
            get { return base.Size; }
        }

        event EventHandler I_MainViewControl.ParentChanged {
            add { base.ParentChanged += value; }
            remove { base.ParentChanged -= value; }
        }

        event EventHandler I_MainViewControl.SizeChanged {
            add { base.SizeChanged += value; }
            remove { base.SizeChanged -= value; }
        }

        event EventHandler I_MainViewControl.HandleCreated {
            add { base.HandleCreated += value; }
            remove { base.HandleCreated -= value; }
        }

        event EventHandler I_MainViewControl.HandleDestroyed {
            add { base.HandleDestroyed += value; }
            remove { base.HandleDestroyed -= value; }
        }

        event MouseEventHandler I_MainViewControl.MouseUp {
            add { base.MouseUp += value; }
            remove { base.MouseUp -= value; }
        }

        Control I_MainViewControl.Parent {
            get { return base.Parent; }
        }

        bool I_ViewControl.Enabled {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }
        /// <summary>
        /// Runs the delegate on the UI thread of the control's handle and blocks until it finishes.
        /// </summary>
        object I_ViewControl.Invoke(Delegate method) {
            return Invoke(method);
        }

        string I_ViewControl.Name {
            get { return base.Name; }
        }

        void I_ViewControl.ExportToPdf(Stream vrpStream) {
            base.ExportToPdf(vrpStream);
        }

        void I_ViewControl.ExportToCsv(Stream vrpStream) {
            base.ExportToCsv(vrpStream);
        }

        void I_ViewControl.ExportToRtf(Stream vrpStream) {
            base.ExportToRtf(vrpStream);
        }

        void I_ViewControl.ExportToText(Stream vrpStream) {
            base.ExportToText(vrpStream);
        }

        void I_ViewControl.ExportToXlsx(Stream vrpStream) {
            base.ExportToXlsx(vrpStream);
        }

        public Cl_ViewGrid() {
            // Set before the presenter and manager are built, so they see the threaded loading
            // mode from the start.
            this.LoadInThread = true;
            // Default change permissions are applied before the presenter exists.
            Cl_AllowChangeGridPropertiesHelper.SetDefault(this, E_ControlType.GridView);
            this.vrcPresenter = new ClP_ViewControl(this);
            this.vrcViewControlManager = new Cl_ViewControlManager(this);
        }

        /// <summary>
        /// Metoda sprawdza czy dane miejsce w aktualnym widoku uprawnia do otwarcia prostego menu kontekstowego.
        /// </summary>
        /// <param name="vrpPoint">Punkt kliknięcia w widoku.</param>
        /// <returns>Czy wskazany punkt uprawnia do otwarcia prostego menu kontekstowego.</returns>
        public bool AllowOpenSimpleContextMenu(Point vrpPoint) {
            // Checked in order Grid, Card, Layout; any other focused view type throws, so callers
            // must use only these three.
            if (this.CurrentView is GridView) {
                return this.AllowOpenSimpleContextMenuInGrid(vrpPoint);
            }

            if (this.CurrentView is CardView) {
                return this.AllowOpenSimpleContextMenuInCardView(vrpPoint);
            }

            if (this.CurrentView is LayoutView) {
                return this.AllowOpenSimpleContextMenuInLayoutView(vrpPoint);
            }

            // Also thrown when no view has focus, because a null CurrentView matches none of the
            // checks.
            throw new ArgumentException("Wybrany typ widoku nie obsługuje menu kontekstowego.");
        }

        /// <summary>
        /// Metoda sprawdza czy dane miejsce w aktualnym widoku typu Layout uprawnia do otwarcia prostego menu kontekstowego.
        /// </summary>
        /// <param name="vrpPoint">Punkt kliknięcia w widoku.</param>
        /// <returns>Czy wskazany punkt uprawnia do otwarcia prostego menu kontekstowego.</returns>
        private bool AllowOpenSimpleContextMenuInLayoutView(Point vrpPoint) {
            // Card and Layout views use the same test for the simple and the detail menu, so a
            // click on a card may open either menu.
            return this.AllowOpenObjectContextMenuInLayoutView(vrpPoint);
        }

        /// <summary>
        /// Metoda sprawdza czy dane miejsce w aktualnym widoku typu Card uprawnia do otwarcia prostego menu kontekstowego.
        /// </summary>
        /// <param name="vrpPoint">Punkt kliknięcia w widoku.</param>
        /// <returns>Czy wskazany punkt uprawnia do otwarcia prostego menu kontekstowego.</returns>
        private bool AllowOpenSimpleContextMenuInCardView(Point vrpPoint) {
            return this.AllowOpenObjectContextMenuInCardView(vrpPoint);
        }

        /// <summary>
        /// Metoda sprawdza czy dane miejsce w aktualnym widoku typu Grid uprawnia do otwarcia prostego menu kontekstowego.
        /// </summary>
        /// <param name="vrpPoint">Punkt kliknięcia w widoku.</param>
        /// <returns>Czy wskazany punkt uprawnia do otwarcia prostego menu kontekstowego.</returns>
        private bool AllowOpenSimpleContextMenuInGrid(Point vrpPoint) {
            // Only a click on the empty area below the rows opens the simple menu in a grid.
            if ((this.CurrentView as GridView).CalcHitInfo(vrpPoint).HitTest == GridHitTest.EmptyRow) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Metoda sprawdza czy dane miejsce w aktualnym widoku uprawnia do otwarcia detalicznego menu kontekstowego.
        /// </summary>
        /// <param name="vrpPoint">Punkt kliknięcia w widoku.</param>
        /// <returns>Czy wskazany punkt uprawnia do otwarcia detalicznego menu kontekstowego.</returns>
        public bool AllowOpenObjectContextMenu(Point vrpPoint) {
            if (this.CurrentView is GridView) {
                return this.AllowOpenObjectContextMenuInGrid(vrpPoint);
            }

            if (this.CurrentView is CardView) {
                return this.AllowOpenObjectContextMenuInCardView(vrpPoint);
            }

            if (this.CurrentView is LayoutView) {
                return this.AllowOpenObjectContextMenuInLayoutView(vrpPoint);
            }

            throw new ArgumentException("Wybrany typ widoku nie obsługuje menu kontekstowego.");
        }

        /// <summary>
        /// Metoda sprawdza czy dane miejsce w aktualnym widoku typu Layout uprawnia do otwarcia detalicznego menu kontekstowego.
        /// </summary>
        /// <param name="vrpPoint">Punkt kliknięcia w widoku.</param>
        /// <returns>Czy wskazany punkt uprawnia do otwarcia detalicznego menu kontekstowego.</returns>
        private bool AllowOpenObjectContextMenuInLayoutView(Point vrpPoint) {
            if ((this.CurrentView as LayoutView).CalcHitInfo(vrpPoint).InCard) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Metoda sprawdza czy dane miejsce w aktualnym widoku typu Card uprawnia do otwarcia detalicznego menu kontekstowego.
        /// </summary>
        /// <param name="vrpPoint">Punkt kliknięcia w widoku.</param>
        /// <returns>Czy wskazany punkt uprawnia do otwarcia detalicznego menu kontekstowego.</returns>
        private bool AllowOpenObjectContextMenuInCardView(Point vrpPoint) {
            CardHitInfo vrlInfo;
            vrlInfo = (this.CurrentView as CardView).CalcHitInfo(vrpPoint);
            if (vrlInfo.InCard || vrlInfo.InField) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Metoda sprawdza czy dane miejsce w aktualnym widoku typu Grid uprawnia do otwarcia detalicznego menu kontekstowego.
        /// </summary>
        /// <param name="vrpPoint">Punkt kliknięcia w widoku.</param>
        /// <returns>Czy wskazany punkt uprawnia do otwarcia detalicznego menu kontekstowego.</returns>
        private bool AllowOpenObjectContextMenuInGrid(Point vrpPoint) {
            GridHitInfo vrlInfo;
            vrlInfo = (this.CurrentView as GridView).CalcHitInfo(vrpPoint);
            // Negative handles are group or special rows such as the filter row, so only a real
            // data row opens the detail menu.
            if (vrlInfo.InRow == true && vrlInfo.RowHandle >= 0) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Jezeli chcemy aby u nas dodawane było menu PERSONALIZACJA, a używamy w EXECUTABE Gridview
        /// </summary>
        /// <param name="vrpGridView">Return ViewControl</param>
        /// <param name="vrpBarManager">BarManager</param>
        [Obsolete("1.0.1.5 - Należy korzystać z metody MergePopup().")]
        public void MergeBarManager(ISupportXtraSerializer vrpGridView, BarManager vrpBarManager) {
            this.vrcPresenter.MergeBarManager(vrpGridView, vrpBarManager);
        }

        /// <summary>
        /// Metoda domerga PopupMenu PERSONALIZACJA
        /// </summary>
        /// <param name="vrpViewControl">Return ViewControl</param>
        /// <param name="vrpPopupMenus">Popup menu</param>
        /// <param name="vrpAlwaysVisible">Czy ma być zawsze widoczne - ta detail wiersza dodawany nie będzie widoczny</param>
        /// <example>
        /// <code>
        /// GridHitInfo vrlInfo;
        /// vrlInfo = this.ViewCollection[0].CalcHitInfo(e.Location);
        /// if (vrlInfo.InRow == true && vrlInfo.RowHandle >= 0) {
        ///     this.cmsDetail.Show(MousePosition);
        /// }
        /// else {
        ///     this.cmsGrid.Show(MousePosition);
        /// }
        /// </code>
        /// </example>
        public void MergePopup(ISupportXtraSerializer vrpViewControl, PopupMenu vrpPopupMenus, bool vrpAlwaysVisible) {
            this.vrcPresenter.MergePopupMenu(vrpViewControl, vrpPopupMenus, vrpAlwaysVisible);
        }

        /// <summary>
        /// Return Dictionary of view to save.
        /// </summary>
        /// <returns></returns>
        public IDictionary<string, ISupportXtraSerializer> GetViewsToSave() {
            // The dictionary is keyed by view name; two views with the same name make Add throw.
            if (this.vrcViewsToSave == null) {
                Dictionary<string, ISupportXtraSerializer> vrlSerializableViews = new Dictionary<string, ISupportXtraSerializer>();
                for (int i = 0; i < this.ViewCollection.Count; i++) {
                    vrlSerializableViews.Add(this.ViewCollection[i].Name, this.ViewCollection[i]);
                }

                this.vrcViewsToSave = vrlSerializableViews;
            }

            return this.vrcViewsToSave;
        }

        /// <summary>
        /// Return current grid layoput settings.
        /// </summary>
        /// <returns>Layout settings</returns>
        public byte[] GetGridData(ISupportXtraSerializer vrpGrid) {
            return new Cl_GridControlSaver().GetGridData(vrpGrid);
        }

        /// <summary>
        /// Return current grid layoput settings.
        /// </summary>
        /// <returns>Layout settings</returns>
        public byte[] GetGridData() {
            // Saves and restores only the main view; the overloads that take a view work on any
            // other view.
            return new Cl_GridControlSaver().GetGridData(this.MainView);
        }

        /// <summary>
        /// Restore current grid layoput settings.
        /// <param name="vrpGrid">Grid that we want restore</param>
        /// <param name="vrpData">Data</param>
        /// </summary>
        public void RestoreViewControlData(ISupportXtraSerializer vrpGrid, byte[] vrpData) {
            new Cl_GridControlSaver().RestoreGridData(vrpGrid, vrpData);
        }

        /// <summary>
        /// Restore current grid layoput settings.
        /// <param name="vrpData">Data</param>
        /// </summary>
        public void RestoreGridData(byte[] vrpData) {
            new Cl_GridControlSaver().RestoreGridData(this.MainView, vrpData);
        }

        public bool ShowView(ClE_View vrpView, ISupportXtraSerializer vrpGrid, byte[] vrpDefaultData, bool vrpCanEditRange, byte[] vrpDataToLoad) {
            bool vrlwas = false;
            // The dialog is disposed on return; only OK counts as accepted, and Cancel or closing
            // gives false.
            using (Frm_ViewGrid vrlFrm = new Frm_ViewGrid(vrpView, vrpGrid, vrpDefaultData, vrpCanEditRange, vrpDataToLoad)) {
                // Copies this grid's change permissions to the dialog before it is shown.
                Cl_AllowChangeGridPropertiesHelper.Rewrite(this, vrlFrm);
                vrlFrm.UseLoader = true;
                if (vrlFrm.ShowDialog() == DialogResult.OK) {
                    vrlwas = true;
                }
            }

            return vrlwas;
        }

        public void Save() {
            this.vrcPresenter.Save();
        }

        [Browsable(false)]
        public ISupportXtraSerializer CurrentView {
            get {
                // The focused view, which in a master-detail grid may be a detail view and not
                // MainView.
                return this.FocusedView;
            }
        }

        [Browsable(false)]
        public ClP_ViewControl Presenter {
            get {
                return this.vrcPresenter;
            }
        }

        [Browsable(false)]
        public Cl_ViewControlManager ViewControlManager {
            get {
                return this.vrcViewControlManager;
            }
        }

        [Browsable(false)]
        public bool IsControlDisposed { get; set; }

        [Browsable(true)]
        [Category("elmeTia")]
        [Description("Określa czy dany grid jest gridem z widokami - jeśli nie to będzie zachowywał się jak zwykły Grid")]
        [DefaultValue(true)]
        public bool IsViewControl {
            get { return this.vrcIsViewControl; }
            set {
                //Jeśli jest włączane w run time i HandleCreated - ładuj dane
                if (!Cl_Utilities.IsInDesignMode() && value && !this.vrcIsViewControl && this.vrcViewControlManager.IsHandleCreated) {
                    // The flag is set before LoadData so the presenter already sees the control as
                    // a view control.
                    this.vrcIsViewControl = value;
                    this.vrcPresenter.LoadData();
                }
                else {
                    this.vrcIsViewControl = value;
                }
            }
        }

        /// <summary>
        /// Określa, czy zmiany mają się zapisywać przy każdej zmianie wariantu. Zmniejsza responsywność, ale zapisuje zmiany w UC dodanych do Navireo (np do towaru)
        /// </summary>
        [Browsable(true)]
        [Category("elmeTia")]
        [Description("Określa, czy zmiany mają się zapisywać przy każdej zmianie wariantu. Zmniejsza responsywność, ale zapisuje zmiany w UC dodanych do Navireo (np do towaru)")]
        [DefaultValue(false)]
        public bool SaveAfterChange {
            get { return this.vrcSaveAfterChange; }
            set {
                // Ignored while IsViewControl is false: the value is not stored and no handlers
                // change.
                if (this.vrcIsViewControl) {
                    if (!Cl_Utilities.IsInDesignMode()) {
                        // Only GridView instances present now get the change handlers; views added
                        // later do not, and other view types never do.
                        for (int i = 0; i < this.ViewCollection.Count; i++) {
                            if (this.ViewCollection[i] is GridView) {
                                if (value) {
                                    (this.ViewCollection[i] as GridView).EndSorting += this.vrcPresenter.GridChanged;
                                    (this.ViewCollection[i] as GridView).ColumnWidthChanged += this.vrcPresenter.GridChanged;
                                    (this.ViewCollection[i] as GridView).ColumnPositionChanged += this.vrcPresenter.GridChanged;
                                }
                                else {
                                    (this.ViewCollection[i] as GridView).EndSorting -= this.vrcPresenter.GridChanged;
                                    (this.ViewCollection[i] as GridView).ColumnWidthChanged -= this.vrcPresenter.GridChanged;
                                    (this.ViewCollection[i] as GridView).ColumnPositionChanged -= this.vrcPresenter.GridChanged;
                                }
                            }
                        }
                    }

                    // In design mode only the flag is stored and no events are attached.
                    this.vrcSaveAfterChange = value;
                }
            }
        }

        [Browsable(true)]
        [Category("elmeTia")]
        [Description("Określa czy dane będą ładowane w wątku (większa responsywność)")]
        [DefaultValue(true)]
        public bool LoadInThread { get; set; }
 
        [Browsable(true)]
        [Category("elmeTia - ViewControl")]
        [DefaultValue(true)]
        [Description("Pozwalaj zmieniać opcję 'Pokaż menu kolumn'")]
        public bool AllowChangeShowColumnMenu { get; set; }
   
        [Browsable(true)]
        [Category("elmeTia - ViewControl")]
        [DefaultValue(true)]
        [Description("Pozwalaj zmieniać opcję 'Pokaż panel grupowania'")]
        public bool AllowChangeShowGroupPanel { get; set; }

        [Browsable(true)]
        [Category("elmeTia - ViewControl")]
        [DefaultValue(true)]
        [Description("Pozwalaj zmieniać opcję 'Pokazuj zgrupowane kolumny'")]
        public bool AllowChangeShowGroupedColumns { get; set; }

        [Browsable(true)]
        [Category("elmeTia - ViewControl")]
        [DefaultValue(true)]
        [Description("Pozwalaj zmieniać opcję 'Rozwijaj wszystkie wiersze'")]
        public bool AllowChangeAutoExpandAllRows { get; set; }

        [Browsable(true)]
        [Category("elmeTia - ViewControl")]
        [DefaultValue(true)]
        [Description("Pozwalaj zmieniać opcję 'Zmiana kolejności kolumn'")]
        public bool AllowChangeAllowColumnMoving { get; set; }

        [Browsable(true)]
        [Category("elmeTia - ViewControl")]
        [DefaultValue(true)]
        [Description("Pozwalaj zmieniać opcję 'Pokazuj wiersz AutoFiltrowania'")]
        public bool AllowChangeShowAutoFilterRow { get; set; }

        [Browsable(true)]
        [Category("elmeTia - ViewControl")]
        [DefaultValue(true)]
        [Description("Pozwalaj zmieniać opcję 'Pozwalaj na sortowanie'")]
        public bool AllowChangeAllowSort { get; set; }

        [Browsable(true)]
        [Category("elmeTia - ViewControl")]
        [DefaultValue(true)]
        [Description("Pozwalaj zmieniać opcję 'Pokaż stopkę'")]
        public bool AllowChangeShowFooter { get; set; }

        [Browsable(true)]
        [Category("elmeTia - ViewControl")]
        [DefaultValue(true)]
        [Description("Pozwalaj zmieniać opcję 'Zmień menu stopki'")]
        public bool AllowChangeFooterMenu { get; set; }

        [Browsable(true)]
        [Category("elmeTia - ViewControl")]
        [DefaultValue(true)]
        [Description("Pozwalaj zmieniać opcję 'Auto szerokość kolumn'")]
        public bool AllowChangeCheckColumnsAutoWidth { get; set; }

        [Browsable(false)]
        public bool IsRestored { get; set; }
   
        [Browsable(false)]
        public bool SaveAs { get; set; }

        int I_ViewControl.ModuleId { get; set; }
    }
}
