/*
 * Shows one or more UC_BaseList grids in a form and, when built as a chooser, hands a picked row
 * back to the caller. A single list sits in groupControl. A dictionary of lists, or a call to
 * AddList, swaps that group for a tab control whose pages map to their lists in vrcLists. In
 * choose mode, double-click, Enter and the Save button all lead to Choose, which reads the current
 * object or objects from the active list. It then either closes the dialog with OK or raises an
 * event, depending on CloseOnChoose, and callers read the result through SelectedObject or
 * SelectedObjects.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.Loader.Utilities;
using elmeTia.Controls.Utilities;
using elmeTia.Controls.ViewControl.Utilities;
using elmeTia.Controls.ViewControl.View;
using elmeTia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace elmeTia.Controls.BaseForms.View
{
    public class Frm_BaseList : Frm_BaseForm, I_AllowChangeProperties
    {
        /// <summary>
        /// Backs MultiSelectColumn and is pushed to every list present at the moment it is set.
        /// </summary>
        private bool vrcMultiSelectColumn;
        /// <summary>
        /// Last value read by ChooseObject from the active list; it is overwritten even when that
        /// value is null, and SelectedObject returns it.
        /// </summary>
        protected object vrcObject;
        /// <summary>
        /// Last collection read by ChooseObjects; SelectedObjects returns it in multi-select mode.
        /// </summary>
        protected IEnumerable<object> vrcObjects;


        /// <summary>
        /// Common obiekt możliwy do wykozystania w aplikacjach zewnetrznych
        /// </summary>
        protected readonly I_Common ns;
        /// <summary>
        /// Set by SetChoosable; it gates double-click choosing, the handler wiring done in AddList
        /// and both Selected properties.
        /// </summary>
        private bool vrcChoose;
        /// <summary>
        /// Backs CloseOnChoose: true ends the dialog when something is chosen, false keeps it open
        /// and raises the choose events instead.
        /// </summary>
        private bool vrcCloseOnChoose;
        /// <summary>
        /// Assigned only in constructors, before SetChoosable runs; Choose uses it to pick between
        /// ChooseObject and ChooseObjects.
        /// </summary>
        readonly private bool vrcMultiSelect;
        /// <summary>
        /// Przydatny, gdy chcemy, aby dane były wyświetlane w zakładkach, np. Lista spraw i Lista kontrahentów.
        /// </summary>
        private Dictionary<Control, UC_BaseList> vrcLists;
        /// <summary>
        /// Set only in tab mode; GetSelectedList looks up its SelectedTabPage in vrcLists.
        /// </summary>
        private XtraTabControl vrcTabControl;
        private System.ComponentModel.IContainer components;
        protected GroupControl groupControl;
        /// <summary>
        /// The single list inside groupControl; the public single-list constructors replace the
        /// designer instance with the caller's list, and in tab mode GetSelectedList no longer
        /// returns it.
        /// </summary>
        protected UC_BaseList vruList;

        /// <summary>
        /// Signature for OnObjectChoosed, carrying the one chosen object.
        /// </summary>
        public delegate void ObjectEventHandler(object sender, Cl_EntityEventArgs<object> e);
        /// <summary>
        /// Signature for OnObjectsChoosed, carrying the chosen collection.
        /// </summary>
        public delegate void ObjectsEventHandler(object sender, Cl_EntityEnumerableEventArgs<object> e);


        /// <summary>
        /// Event wywoływany w momencie wybrania obiektu na liście, gdy CloseOnChoose = false
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("elmeTia")]
        [System.ComponentModel.Description("Event wywoływany w momencie wybrania obiektu na liście, gdy CloseOnChoose = false")]
        public event ObjectEventHandler OnObjectChoosed;


        /// <summary>
        /// Event wywoływany w momencie wybrania obiektu na liście, gdy CloseOnChoose = false
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("elmeTia")]
        [System.ComponentModel.Description("Event wywoływany w momencie wybrania obiektu na liście, gdy CloseOnChoose = false")]
        public event ObjectsEventHandler OnObjectsChoosed;

        #region Konstruktory
        /// <summary>
        /// <para>Klasa odpowiada za wyświetlanie Listy górującej nad pozostałymi</para>
        /// </summary>
        protected Frm_BaseList()
        {
            InitializeComponent();
            // Hands this form's I_AllowChangeProperties to the helper for grid defaults;
            // OnHandleCreated later passes the form and each list to the helper's Rewrite.
            Cl_AllowChangeGridPropertiesHelper.SetDefault(this, E_ControlType.GridView);
        }

        /// <summary>
        /// Hides the base Dispose() rather than overriding it, so this body runs only when called
        /// through a Frm_BaseList-typed reference; after base disposal it forces a garbage
        /// collection.
        /// </summary>
        public new void Dispose()
        {
            base.Dispose();
            //Zbieranie nieużywanych już komponentów
            GC.Collect();
            GC.SuppressFinalize(this);
        }

        protected override ClP_BaseForm CreatePresenter()
        {
            // ns is still null here when a constructor without I_Common was used.
            return new ClP_BaseListForm(this, ns);
        }


        /// <summary>
        /// <para>Klasa odpowiada za wyświetlanie Listy górującej nad pozostałymi</para>
        /// </summary>
        /// <param name="vrpChoose">Czy istnieje możliwość wybrania wiersza z listy, jeżeli tak wtedy lista jest dostępna w SelectedObject</param>
        /// <param name="vrpMultiselect">Czy istnieje możliwość wielokrotnego wyboru wierszy. Działa po naciśnięciu na wiersze przy wciśniętym Ctrl</param>
        public Frm_BaseList(UC_BaseList vrpList, bool vrpChoose, bool vrpMultiselect = false)
            : this()
        {
            // Swaps the designer's default list for the caller's list inside the same group and
            // fills the group with it.
            groupControl.Controls.Remove(vruList);
            vruList = vrpList;
            groupControl.Controls.Add(vruList);
            vruList.Dock = DockStyle.Fill;
            // No I_Common exists on this path, so the list is flagged as not a view control.
            vruList.IsViewControl = false;

            // Must be assigned before SetChoosable, which copies it into vruList.MultiSelect.
            vrcMultiSelect = vrpMultiselect;
            SetChoosable(vrpChoose);
        }

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on a wired grid acts like the choose button; this handler is attached only in
            // choose mode.
            if(e.KeyCode == Keys.Return)
            {
                Choose();
            }
        }

        public Frm_BaseList(UC_BaseList vrpList, bool vrpChoose, I_Common vrpCommon, bool vrpMultiselect = false)
            : this()
        {
            groupControl.Controls.Remove(vruList);
            vruList = vrpList;
            groupControl.Controls.Add(vruList);
            vruList.Dock = DockStyle.Fill;

            // With a common object and outside the designer, the list takes the licensed
            // ProgramId; without one it is flagged as not a view control, as CreateTabPage does
            // for tab lists.
            if(vrpCommon != null)
            {
                if(!Cl_Utilities.IsInDesignMode())
                {
                    vruList.ProgramId = vrpCommon.CurrentLicense.ProgramId;
                }

                ns = vrpCommon;
            }
            else
            {
                vruList.IsViewControl = false;
            }

            vrcMultiSelect = vrpMultiselect;
            SetChoosable(vrpChoose);
        }

        protected Frm_BaseList(bool vrpChoose)
            : this()
        {
            // ns and vrcMultiSelect keep their defaults, so this form is single-select.
            SetChoosable(vrpChoose);
        }

        protected Frm_BaseList(bool vrpChoose, I_Common vrpCommon, bool vrpMultiselect = false)
            : this()
        {
            ns = vrpCommon;

            // Multi-select is kept only for choosable forms; otherwise vrcMultiSelect stays false.
            if(vrpChoose)
            {
                vrcMultiSelect = vrpMultiselect;
            }

            SetChoosable(vrpChoose);
        }

        public Frm_BaseList(Dictionary<string, UC_BaseList> vrpLists, bool vrpChoose, bool vrpMultiselect = false)
            : this()
        {
            // vrcLists must exist before CreateTabPages, because each CreateTabPage registers its
            // page in it; this overload has no ns, so every list is flagged as not a view control.
            vrcLists = new Dictionary<Control, UC_BaseList>();
            vrcTabControl = CreateTabPages(vrpLists);
            vrcMultiSelect = vrpMultiselect;
            SetChoosable(vrpChoose);
        }


        public Frm_BaseList(Dictionary<string, UC_BaseList> vrpLists, bool vrpChoose, I_Common vrpCommon, bool vrpMultiselect = false)
            : this()
        {
            // Assigned before CreateTabPages so that CreateTabPage can give each list the licensed
            // ProgramId.
            ns = vrpCommon;
            vrcLists = new Dictionary<Control, UC_BaseList>();
            vrcTabControl = CreateTabPages(vrpLists);
            vrcMultiSelect = vrpMultiselect;
            SetChoosable(vrpChoose);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            // Grid properties are rewritten only when a common object was supplied; UCList covers
            // either the single list or every tab list.
            if(ns != null)
            {
                foreach(UC_BaseList item in this.UCList)
                {
                    Cl_AllowChangeGridPropertiesHelper.Rewrite(this, item);
                }
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Double-click, Enter and Save all end here: it takes the active list and reads either one
        /// object or a collection, depending on vrcMultiSelect.
        /// </summary>
        private void Choose()
        {
            var list = GetSelectedList();
            if(!vrcMultiSelect)
            {
                this.ChooseObject(list);
            }
            else
            {
                this.ChooseObjects(list);
            }
        }

        /// <summary>
        /// When the current object is null the call ends without a dialog result or event, but
        /// vrcObject is still left null.
        /// </summary>
        protected virtual void ChooseObject(UC_BaseList vrpList)
        {
            vrcObject = vrpList.GetCurrentObject();

            if(vrcObject != null)
            {
                if(this.CloseOnChoose)
                {
                    // Setting DialogResult on a modally shown form closes it; the caller then
                    // reads SelectedObject.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.DoOnObjectChoosed();
                }
            }
        }

        protected virtual void DoOnObjectChoosed()
        {
            // Reached only when CloseOnChoose is false; with no subscribers nothing happens.
            if(this.OnObjectChoosed != null)
            {
                this.OnObjectChoosed(this, new Cl_EntityEventArgs<object>(vrcObject));
            }
        }

        protected virtual void ChooseObjects(UC_BaseList vrpList)
        {
            vrcObjects = vrpList.GetCurrentObjects();
            // Only a null result is ignored; an empty collection still closes the dialog or raises
            // OnObjectsChoosed.
            if(vrcObjects != null)
            {
                if(this.CloseOnChoose)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.DoOnObjectsChoosed();
                }
            }
        }

        protected virtual void DoOnObjectsChoosed()
        {
            if(this.OnObjectsChoosed != null)
            {
                this.OnObjectsChoosed(this, new Cl_EntityEnumerableEventArgs<object>(vrcObjects));
            }
        }


        /// <summary>
        /// Stores the choose flag and sets the button mode. In choose mode it also hides edit and
        /// delete on every list, replaces each list's own double-click handling with this form's
        /// handlers, focuses the first list and turns on CloseOnChoose.
        /// </summary>
        private void SetChoosable(bool vrpChoosable)
        {
            vrcChoose = vrpChoosable;
            if(vrpChoosable)
            {
                this.ChangeButtonsMode(E_ButtonsMode.ChooseAndCancel);
            }
            else
            {
                this.ChangeButtonsMode(E_ButtonsMode.CloseOnly);
            }

            this.vruList.MultiSelect = vrcMultiSelect;

            if(vrpChoosable)
            {
                this.btnSave.Visible = true;
                foreach(UC_BaseList i_List in this.UCList)
                {
                    i_List.ButtonEditVisibility = i_List.ButtonDeleteVisibility = false;

                    if(vrpChoosable)
                    {
                        // The list's own double-click handler is removed first so that a
                        // double-click runs only this form's handler.
                        i_List.RemoveDoubleClickEvent();
                        i_List.grcGridControl.MouseDoubleClick += vruList_MouseDoubleClick;
                        i_List.GridControl.KeyDown += Grid_KeyDown;
                    }
                }

                // With an empty tab dictionary UCList is empty, and First throws
                // InvalidOperationException.
                this.UCList.First().Select();
                // Choosable forms start out closing on choice; the setter applies ChooseAndCancel
                // again.
                this.CloseOnChoose = true;
            }
        }

        /// <summary>
        /// Moves the form into tab mode: the tab control takes the group's place at (4,4), with its
        /// size and all four anchors, and the group holding the default list leaves the form.
        /// </summary>
        private XtraTabControl CreateTabPages(Dictionary<string, UC_BaseList> vrpLists)
        {
            // Read before the group is removed so the tab control covers the same area; with the
            // designer layout that is 543 by 478.
            var vrlGroupSize = groupControl.Size;
            groupControl.Controls.Remove(this.vruList);
            this.Controls.Remove(this.groupControl);

            var frmTab = new XtraTabControl();
            frmTab.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            frmTab.Location = new System.Drawing.Point(4, 4);
            frmTab.Margin = new System.Windows.Forms.Padding(0);
            frmTab.Size = vrlGroupSize;
            frmTab.Name = "frmTab";
            frmTab.TabIndex = 0;
            this.Controls.Add(frmTab);

            foreach(var item in vrpLists)
            {
                frmTab.TabPages.Add(CreateTabPage(item.Key, item.Value));
            }

            // Selects the first page so GetSelectedList has a page to look up; an empty dictionary
            // leaves no page selected.
            if(frmTab.TabPages.Any())
            {
                frmTab.SelectedTabPage = frmTab.TabPages.First();
            }

            return frmTab;
        }

        /// <summary>
        /// Each list is hosted on a new page and registered under that page object, so keys never
        /// collide even when AddList reuses a caption.
        /// </summary>
        private XtraTabPage CreateTabPage(string vrpName, UC_BaseList vrpList)
        {
            var page = new XtraTabPage();
            page.Controls.Add(vrpList);
            page.Text = vrpName;
            if(ns != null)
            {
                if(!Cl_Utilities.IsInDesignMode())
                {
                    vrpList.ProgramId = ns.CurrentLicense.ProgramId;
                }
            }
            else
            {
                vrpList.IsViewControl = false;
            }

            vrcLists.Add(page, vrpList);
            return page;
        }

        /// <summary>
        /// Virtual so subclasses can choose from another list; in tab mode the lookup key is the
        /// currently selected page object.
        /// </summary>
        protected virtual UC_BaseList GetSelectedList()
        {
            if(vrcLists == null)
            {
                return vruList;
            }
            else
            {
                return vrcLists[vrcTabControl.SelectedTabPage];
            }
        }
        #endregion

        #region Events
        private void Frm_BaseList_Load(object sender, EventArgs e)
        {
            // Docking is applied to every hosted list on load, because CreateTabPage adds lists to
            // pages without setting Dock.
            if(vrcLists != null)
            {
                foreach(var item in vrcLists.Select(l => l.Value))
                {
                    item.Dock = DockStyle.Fill;
                }
            }
            else
            {
                vruList.Dock = DockStyle.Fill;
            }
        }

        private void vruList_MouseDoubleClick(Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only left double-clicks on a GridControl count; the sender is the grid because the
            // handler is attached to grcGridControl.
            if(e.Button == MouseButtons.Left && sender is GridControl)
            {
                ((GridView)(sender as GridControl).MainView).CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));
                // Hit-tests at the click point; a negative RowHandle marks DevExpress group or
                // special rows, so only data rows are chosen, and only in choose mode.
                GridHitInfo hi = ((GridView)(sender as GridControl).MainView).CalcHitInfo(e.Location);
                if(hi.InRow && hi.RowHandle >= 0 && vrcChoose)
                {
                    Choose();
                }
            }
        }

        /// <summary>
        /// The Save button, captioned Wybierz in InitializeComponent, chooses instead of saving.
        /// </summary>
        protected override void Save()
        {
            Choose();
        }
        #endregion

        /// <summary>
        /// Adds a captioned list at any time; on a single-list form the first call switches to tab
        /// mode through an empty CreateTabPages. In choose mode the new list is wired as in
        /// SetChoosable, but focus and CloseOnChoose are left unchanged.
        /// </summary>
        public void AddList(string vrpName, UC_BaseList vrpList)
        {
            if(vrcLists == null)
            {
                vrcLists = new Dictionary<Control, UC_BaseList>();
                Dictionary<string, UC_BaseList> list = new Dictionary<string, UC_BaseList>();
                vrcTabControl = CreateTabPages(list);
            }

            vrcTabControl.TabPages.Add(CreateTabPage(vrpName, vrpList));

            if(vrcChoose)
            {
                vrpList.ButtonEditVisibility = vrpList.ButtonDeleteVisibility = false;
                vrpList.RemoveDoubleClickEvent();
                vrpList.grcGridControl.MouseDoubleClick += vruList_MouseDoubleClick;
                vrpList.GridControl.KeyDown += Grid_KeyDown;
            }
        }

        #region Properties
        /// <summary>
        /// Valid only in single-select choose mode and throws ArgumentException otherwise; returns
        /// null before any choice.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public virtual object SelectedObject
        {
            get
            {
                if(vrcChoose)
                {
                    if(!vrcMultiSelect)
                    {
                        return vrcObject;
                    }
                    else
                    {
                        throw new ArgumentException("Wybrany obiekt dostępny jest tylko gdy nie została zaznaczona opcja multiwyboru.");
                    }
                }
                else
                {
                    throw new ArgumentException("Wybrany obiekt dostępny jest tylko dla form do wyboru (parametr vrpChoose w kontruktorze na true)");
                }
            }
        }

        /// <summary>
        /// Counterpart for multi-select choose mode; throws ArgumentException in any other mode and
        /// returns null before any choice.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public virtual IEnumerable<object> SelectedObjects
        {
            get
            {
                if(vrcChoose)
                {
                    if(vrcMultiSelect)
                    {
                        return vrcObjects;
                    }
                    else
                    {
                        throw new ArgumentException("Wybrany obiekt dostępny jest tylko gdy została zaznaczona opcja multiwyboru.");
                    }
                }
                else
                {
                    throw new ArgumentException("Wybrany obiekt dostępny jest tylko dla form do wyboru (parametr vrpChoose w kontruktorze na true)");
                }
            }
        }


        /// <summary>
        /// Setting true applies ChooseAndCancel for choosers and CloseOnly otherwise; false
        /// switches to ChooseAndClose, so the form stays open after a choice and the choose events
        /// fire.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool CloseOnChoose
        {
            get
            {
                return this.vrcCloseOnChoose;
            }
            set
            {
                if(value)
                {
                    if(vrcChoose)
                    {
                        this.ChangeButtonsMode(E_ButtonsMode.ChooseAndCancel);
                    }
                    else
                    {
                        this.ChangeButtonsMode(E_ButtonsMode.CloseOnly);
                    }
                }
                else
                {
                    this.ChangeButtonsMode(E_ButtonsMode.ChooseAndClose);
                }

                vrcCloseOnChoose = value;
            }
        }

        /// <summary>
        /// Builds a new list on each read, holding either the single list or all tab lists.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        protected IEnumerable<UC_BaseList> UCList
        {
            get
            {
                if(vrcLists == null)
                {
                    return new List<UC_BaseList> { vruList };
                }
                else
                {
                    return vrcLists.Values.ToList();
                }
            }
        }


        #region I_AllowChangeProperties
        /// <summary>
        /// The DefaultValue attributes only tell the designer which value needs no serialization;
        /// they assign nothing at run time.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("elmeTia - ViewControl")]
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Description("Pozwalaj zmieniać opcję 'Pokaż panel grupowania'")]
        public bool AllowChangeShowGroupPanel { get; set; }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("elmeTia - ViewControl")]
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Description("Pozwalaj zmieniać opcję 'Pokazuj zgrupowane kolumny'")]
        public bool AllowChangeShowGroupedColumns { get; set; }        

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("elmeTia - ViewControl")]
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Description("Pozwalaj zmieniać opcję 'Rozwijaj wszystkie wiersze'")]
        public bool AllowChangeAutoExpandAllRows { get; set; }        

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("elmeTia - ViewControl")]
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Description("Pozwalaj zmieniać opcję 'Zmiana kolejności kolumn'")]
        public bool AllowChangeAllowColumnMoving { get; set; }        

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("elmeTia - ViewControl")]
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Description("Pozwalaj zmieniać opcję 'Pokazuj wiersz AutoFiltrowania'")]
        public bool AllowChangeShowAutoFilterRow { get; set; }        

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("elmeTia - ViewControl")]
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Description("Pozwalaj zmieniać opcję 'Pozwalaj na sortowanie'")]
        public bool AllowChangeAllowSort { get; set; }        

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("elmeTia - ViewControl")]
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Description("Pozwalaj zmieniać opcję 'Pokaż stopkę'")]
        public bool AllowChangeShowFooter { get; set; }        

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("elmeTia - ViewControl")]
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Description("Pozwalaj zmieniać opcję 'Zmień menu stopki'")]
        public bool AllowChangeFooterMenu { get; set; }        

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("elmeTia - ViewControl")]
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Description("Pozwalaj zmieniać opcję 'Auto szerokość kolumn'")]
        public bool AllowChangeCheckColumnsAutoWidth { get; set; }        

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("elmeTia - ViewControl")]
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Description("Pozwalaj zmieniać opcję 'Pokaż menu kolumn'")]
        public bool AllowChangeShowColumnMenu { get; set; }
        #endregion

        /// <summary>
        /// Pushes the flag only to the lists present at that moment; a list added later through
        /// AddList does not receive it.
        /// </summary>
        private void SetMultiSelectColumn(bool vrpUseMultiselectColumn)
        {
            vrcMultiSelectColumn = vrpUseMultiselectColumn;
            foreach(var control in UCList)
            {
                control.MultiSelectColumn = vrpUseMultiselectColumn;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("elmeTia - ViewControl")]
        [System.ComponentModel.Description("Używaj kolumny do multiwyboru")]
        [System.ComponentModel.DefaultValue(false)]
        public bool MultiSelectColumn
        {
            get
            {
                return vrcMultiSelectColumn;
            }
            set
            {
                SetMultiSelectColumn(value);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer container, if one exists, before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a caption-less groupControl at (4,4) holding a default vruList docked
        /// to fill, the Save button captioned Wybierz, and Frm_BaseList_Load hooked to Load. The
        /// SetChildIndex calls leave the group frontmost in z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl = new GroupControl();
            this.vruList = new UC_BaseList();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseBorderColor = true;
            this.btnSave.IsModernView = true;
            this.btnSave.Location = new System.Drawing.Point(388, 492);
            this.btnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Wybierz";
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseBorderColor = true;
            this.btnCancel.IsModernView = true;
            this.btnCancel.Location = new System.Drawing.Point(469, 492);
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancel.TabIndex = 2;
            // 
            // groupControl
            // 
            this.groupControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupControl.Controls.Add(this.vruList);
            this.groupControl.Location = new System.Drawing.Point(4, 4);
            this.groupControl.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl.Name = "groupControl";
            this.groupControl.ShowCaption = false;
            this.groupControl.Size = new System.Drawing.Size(543, 478);
            this.groupControl.TabIndex = 33;
            // 
            // vruList
            // 
            this.vruList.Dock = DockStyle.Fill;
            this.vruList.Location = new System.Drawing.Point(2, 2);
            this.vruList.Name = "vruList";
            this.vruList.Size = new System.Drawing.Size(539, 474);
            this.vruList.TabIndex = 0;
            // 
            // Frm_BaseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 522);
            this.Controls.Add(this.groupControl);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(467, 461);
            this.Name = "Frm_BaseList";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Text = "Frm_BaseList";
            this.Load += new EventHandler(this.Frm_BaseList_Load);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.groupControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
