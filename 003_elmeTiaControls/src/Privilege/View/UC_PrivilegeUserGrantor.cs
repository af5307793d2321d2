/*
 * Fills the left panel of UC_BaseUserGrantor with a multi-select privilege grid and exposes the
 * selected privileges to ClP_PrivilegeUserGrantor through FocusedPrivileges. Each selection change
 * in that grid asks the presenter to rebuild the two user lists, so they reflect which users hold
 * the chosen privileges.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using elmeTia.Controls.Privilege.Interface;
using elmeTia.Controls.Privilege.Presenter;
using elmeTia.Utilities;
using elmeTia.Utilities.Privilege.Utilities;

namespace elmeTia.Controls.Privilege.View
{
    /// <summary>
    /// Grants the selected privileges directly to users.
    /// </summary>
    public class UC_PrivilegeUserGrantor : UC_BaseUserGrantor, I_PrivilegeUserGrantor
    {
        /// <summary>
        /// Field initializers run before the base constructor, so the grid exists when this
        /// constructor adds it to grpItems, which the base built in InitializeComponent.
        /// </summary>
        private readonly GridControl grcPrivileges = new GridControl();
        private readonly GridView grvPrivileges = new GridView();

        public UC_PrivilegeUserGrantor()
        {
            grpItems.Text = "Uprawnienia";
            grcPrivileges.Dock = DockStyle.Fill;
            grcPrivileges.MainView = grvPrivileges;
            grcPrivileges.ViewCollection.AddRange(new[] { grvPrivileges });
            grvPrivileges.GridControl = grcPrivileges;
            grvPrivileges.Columns.AddRange(CreateColumns("Symbol", "Symbol", "Name", "Nazwa"));
            grvPrivileges.OptionsBehavior.Editable = false;
            grvPrivileges.OptionsSelection.MultiSelect = true;
            // RefreshUsers tolerates a missing presenter, so selection changes made while the data
            // is bound before SetCommon do no harm.
            grvPrivileges.SelectionChanged += (s, e) => RefreshUsers();
            grpItems.Controls.Add(grcPrivileges);
        }

        protected override ClP_BaseUserGrantor CreatePresenter(I_Common vrpCommon)
        {
            return new ClP_PrivilegeUserGrantor(this, vrpCommon);
        }

        public IEnumerable<Cl_PrivilegeContainer> PrivilegeDataSource
        {
            get { return grcPrivileges.DataSource as IEnumerable<Cl_PrivilegeContainer>; }
            // ToList materializes the sequence before binding, so a lazy query is run once and the
            // getter can read the list back.
            set { this.InvokeOnUiThreadIfRequired(() => grcPrivileges.DataSource = value.ToList()); }
        }

        /// <summary>
        /// All selected rows, not only the focused one; rows that are not Cl_PrivilegeContainer are
        /// dropped.
        /// </summary>
        public IEnumerable<Cl_PrivilegeContainer> FocusedPrivileges => GetSelectedRows<Cl_PrivilegeContainer>(grvPrivileges);
    }
}
