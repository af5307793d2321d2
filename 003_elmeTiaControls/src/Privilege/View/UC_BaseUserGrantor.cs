/*
 * Base control for linking users to the items picked in the left group panel: a subclass fills
 * grpItems and supplies the presenter through CreatePresenter. SetCommon must run before
 * SetPrivilegeManager, Save or any arrow button, since each of these dereferences vrcPresenter.
 * OnLoad then asks the presenter to load its data. The presenter pushes the two user lists and the
 * two grayed sets into the view, and row styling reads the grayed sets to paint those users gray.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using elmeTia.Controls.Privilege.Interface;
using elmeTia.Controls.Privilege.Presenter;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Privilege.Interface;
using elmeTia.Utilities.User.Entity;
using elmeTia.Utilities.User.Interface;

namespace elmeTia.Controls.Privilege.View
{
    /// <summary>
    /// Two user lists, without and with the focused items of the left panel, and the buttons
    /// that move users between them. Users that belong to only some of the focused items are
    /// grayed. The grants are written by Save.
    /// </summary>
    public abstract class UC_BaseUserGrantor : XtraUserControl, I_BaseUserGrantor
    {
        /// <summary>
        /// Created by SetCommon and null until then; in that state OnLoad loads nothing and
        /// RefreshUsers does nothing.
        /// </summary>
        protected ClP_BaseUserGrantor vrcPresenter;
        /// <summary>
        /// Start empty so RowStyle can run before the presenter supplies any grayed users; the
        /// setters store a ToList snapshot so the sequence is not re-enumerated for every row
        /// drawn.
        /// </summary>
        private IEnumerable<I_User> vrcGrayedWithout = Enumerable.Empty<I_User>();
        private IEnumerable<I_User> vrcGrayedWith = Enumerable.Empty<I_User>();

        protected UC_BaseUserGrantor()
        {
            InitializeComponent();
        }

        protected abstract ClP_BaseUserGrantor CreatePresenter(I_Common vrpCommon);

        public void SetCommon(I_Common vrpCommon)
        {
            vrcPresenter = CreatePresenter(vrpCommon);
        }

        public virtual void SetPrivilegeManager(I_PrivilegeManager vrpPrivilegeManager)
        {
            vrcPresenter.PrivilegeManager = vrpPrivilegeManager;
        }

        public void Save()
        {
            vrcPresenter.Save();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skipped in design mode and when SetCommon was never called.
            if (!Cl_Utilities.IsInDesignMode() && vrcPresenter != null)
            {
                vrcPresenter.LoadDataSources();
            }
        }

        protected void RefreshUsers()
        {
            // Null-conditional, so selection events raised before SetCommon are ignored.
            vrcPresenter?.RefreshUsers();
        }

        public IEnumerable<ClE_ElmeTiaUser> UsersWithoutPrivilege
        {
            get { return grcUsersWithout.DataSource as IEnumerable<ClE_ElmeTiaUser>; }
            // ToList runs on the calling thread before the assignment is handed to
            // InvokeOnUiThreadIfRequired, so a lazy query is evaluated once and the grid gets a
            // list; the getter returns null if something other than such a sequence is bound.
            set { this.InvokeOnUiThreadIfRequired(() => grcUsersWithout.DataSource = value.ToList()); }
        }

        public IEnumerable<ClE_ElmeTiaUser> UsersWithPrivilege
        {
            get { return grcUsersWith.DataSource as IEnumerable<ClE_ElmeTiaUser>; }
            set { this.InvokeOnUiThreadIfRequired(() => grcUsersWith.DataSource = value.ToList()); }
        }

        /// <summary>
        /// Returns every selected row, not only the focused one.
        /// </summary>
        public IEnumerable<I_User> FocusedUsersWithoutPrivilege => GetSelectedRows<I_User>(grvUsersWithout);

        public IEnumerable<I_User> FocusedUsersWithPrivilege => GetSelectedRows<I_User>(grvUsersWith);

        public void SetGrayedUsersWithoutPrivilege(IEnumerable<I_User> vrpGrayedUsers)
        {
            vrcGrayedWithout = vrpGrayedUsers.ToList();
        }

        public void SetGrayedUsersWithPrivilege(IEnumerable<I_User> vrpGrayedUsers)
        {
            vrcGrayedWith = vrpGrayedUsers.ToList();
        }

        protected static IEnumerable<T> GetSelectedRows<T>(GridView vrpView)
        {
            // GetSelectedRows yields row handles and GetRow maps each to its bound object; OfType
            // drops rows of other types, and ToList fixes the result so later selection changes do
            // not alter it.
            return vrpView.GetSelectedRows().Select(h => vrpView.GetRow(h)).OfType<T>().ToList();
        }

        /// <summary>
        /// Takes field/caption pairs: ("Symbol", "Symbol", "Name", "Nazwa") gives two columns,
        /// Symbol at index 0 and Name at index 1. Length / 2 rounds down, so an odd trailing string
        /// is ignored.
        /// </summary>
        protected static GridColumn[] CreateColumns(params string[] vrpFieldsAndCaptions)
        {
            GridColumn[] vrlColumns = new GridColumn[vrpFieldsAndCaptions.Length / 2];
            for (int i = 0; i < vrlColumns.Length; i++)
            {
                vrlColumns[i] = new GridColumn { FieldName = vrpFieldsAndCaptions[2 * i], Caption = vrpFieldsAndCaptions[2 * i + 1], Visible = true, VisibleIndex = i };
            }

            return vrlColumns;
        }

        private void grvUsersWithout_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Contains uses the default equality of the row objects, so a user is grayed only if
            // the grayed list holds the same object as the bound row or one equal to it.
            if (vrcGrayedWithout.Contains(grvUsersWithout.GetRow(e.RowHandle)))
                e.Appearance.ForeColor = Color.Gray;
        }

        private void grvUsersWith_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (vrcGrayedWith.Contains(grvUsersWith.GetRow(e.RowHandle)))
                e.Appearance.ForeColor = Color.Gray;
        }

        /// <summary>
        /// The buttons only forward to the presenter; the view itself moves no users between the
        /// lists.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e) => vrcPresenter.Add();

        private void btnAddAll_Click(object sender, EventArgs e) => vrcPresenter.AddAll();

        private void btnRemove_Click(object sender, EventArgs e) => vrcPresenter.Remove();

        private void btnRemoveAll_Click(object sender, EventArgs e) => vrcPresenter.RemoveAll();

        /// <summary>
        /// Protected so subclasses can put their own item list into the left panel.
        /// </summary>
        protected GroupControl grpItems;
        private GroupControl grpUsersWithout;
        private GroupControl grpUsersWith;
        private GridControl grcUsersWithout;
        private GridView grvUsersWithout;
        private GridControl grcUsersWith;
        private GridView grvUsersWith;
        private SimpleButton btnAdd;
        private SimpleButton btnAddAll;
        private SimpleButton btnRemove;
        private SimpleButton btnRemoveAll;

        private void InitializeComponent()
        {
            this.grpItems = new GroupControl();
            this.grpUsersWithout = new GroupControl();
            this.grpUsersWith = new GroupControl();
            this.grcUsersWithout = new GridControl();
            this.grvUsersWithout = new GridView();
            this.grcUsersWith = new GridControl();
            this.grvUsersWith = new GridView();
            this.btnAdd = new SimpleButton();
            this.btnAddAll = new SimpleButton();
            this.btnRemove = new SimpleButton();
            this.btnRemoveAll = new SimpleButton();
            this.SuspendLayout();
            // 
            // grpItems
            // 
            this.grpItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.grpItems.Location = new Point(4, 4);
            this.grpItems.Name = "grpItems";
            this.grpItems.Size = new Size(260, 540);
            // 
            // grpUsersWithout
            // 
            this.grpUsersWithout.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.grpUsersWithout.Controls.Add(this.grcUsersWithout);
            this.grpUsersWithout.Location = new Point(270, 4);
            this.grpUsersWithout.Name = "grpUsersWithout";
            this.grpUsersWithout.Size = new Size(190, 540);
            this.grpUsersWithout.Text = "Użytkownicy bez uprawnienia";
            // 
            // grcUsersWithout
            // 
            this.grcUsersWithout.Dock = DockStyle.Fill;
            this.grcUsersWithout.MainView = this.grvUsersWithout;
            this.grcUsersWithout.Name = "grcUsersWithout";
            this.grcUsersWithout.ViewCollection.AddRange(new[] { this.grvUsersWithout });
            this.grvUsersWithout.Columns.AddRange(CreateColumns("FullName", "Użytkownik"));
            this.grvUsersWithout.GridControl = this.grcUsersWithout;
            this.grvUsersWithout.OptionsBehavior.Editable = false;
            this.grvUsersWithout.OptionsSelection.MultiSelect = true;
            this.grvUsersWithout.OptionsView.ShowGroupPanel = false;
            this.grvUsersWithout.RowStyle += new RowStyleEventHandler(this.grvUsersWithout_RowStyle);
            // 
            // buttons
            // 
            this.btnAdd.Location = new Point(466, 200);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(40, 23);
            this.btnAdd.Text = ">";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnAddAll.Location = new Point(466, 229);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new Size(40, 23);
            this.btnAddAll.Text = ">>";
            this.btnAddAll.Click += new EventHandler(this.btnAddAll_Click);
            this.btnRemove.Location = new Point(466, 258);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size(40, 23);
            this.btnRemove.Text = "<";
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            this.btnRemoveAll.Location = new Point(466, 287);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new Size(40, 23);
            this.btnRemoveAll.Text = "<<";
            this.btnRemoveAll.Click += new EventHandler(this.btnRemoveAll_Click);
            // 
            // grpUsersWith
            // 
            this.grpUsersWith.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpUsersWith.Controls.Add(this.grcUsersWith);
            this.grpUsersWith.Location = new Point(512, 4);
            this.grpUsersWith.Name = "grpUsersWith";
            this.grpUsersWith.Size = new Size(193, 540);
            this.grpUsersWith.Text = "Użytkownicy z uprawnieniem";
            // 
            // grcUsersWith
            // 
            this.grcUsersWith.Dock = DockStyle.Fill;
            this.grcUsersWith.MainView = this.grvUsersWith;
            this.grcUsersWith.Name = "grcUsersWith";
            this.grcUsersWith.ViewCollection.AddRange(new[] { this.grvUsersWith });
            this.grvUsersWith.Columns.AddRange(CreateColumns("FullName", "Użytkownik"));
            this.grvUsersWith.GridControl = this.grcUsersWith;
            this.grvUsersWith.OptionsBehavior.Editable = false;
            this.grvUsersWith.OptionsSelection.MultiSelect = true;
            this.grvUsersWith.OptionsView.ShowGroupPanel = false;
            this.grvUsersWith.RowStyle += new RowStyleEventHandler(this.grvUsersWith_RowStyle);
            // 
            // UC_BaseUserGrantor
            // 
            this.Controls.Add(this.grpItems);
            this.Controls.Add(this.grpUsersWithout);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnAddAll);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnRemoveAll);
            this.Controls.Add(this.grpUsersWith);
            this.Name = "UC_BaseUserGrantor";
            this.Size = new Size(709, 548);
            this.ResumeLayout(false);
        }
    }
}
