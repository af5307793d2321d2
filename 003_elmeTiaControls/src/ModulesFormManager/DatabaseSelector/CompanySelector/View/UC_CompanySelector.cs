/*
 * Shows a list of databases in a read-only grid bound through a BindingSource and turns user
 * actions into the events CompanyChoosedClick, ButtonBackClick and ButtonExitAppClick. Pressing
 * Enter on the grid and clicking the choose tile both go through CompanyChoosed, so they behave
 * the same. Handlers of CompanyChoosedClick are expected to read SelectedCompany, which re-syncs
 * the grid's currency manager and returns the current row only when a data row is focused.
 * DataSource replaces the binding source's data and so the grid's rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.CompanySelector.Utilities;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.CompanySelector.Interface;
using elmeTia.Controls.Touch.View;
using elmeTia.Controls.ModulesFormManager.Utilities;

namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.CompanySelector.View
{
    public partial class UC_CompanySelector : XtraUserControl, I_CompanySelector
    {
        /// <summary>
        /// Event odpowiedzialny za kliknięcie wybierz
        /// </summary>
        public event EventHandler CompanyChoosedClick;
        /// <summary>
        /// Event odpowiedzialny za wyjście z przędu logowania
        /// </summary>
        public event EventHandler ButtonBackClick;
        /// <summary>
        /// Event odpowiedzialny za wyjście z aplikacji
        /// </summary>
        public event EventHandler ButtonExitAppClick;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public UC_CompanySelector()
        {
            InitializeComponent();
            // Applies the shared grid appearance to the grid view.
            Cl_PanelGridViewApperanceSetter vrcApperanceSetter = new Cl_PanelGridViewApperanceSetter(null);
            vrcApperanceSetter.SetApperance(grvDatabases);
            // Runs after the appearance setter, so the group panel stays hidden whatever the
            // setter applies.
            grvDatabases.OptionsView.ShowGroupPanel = false;
        }

        private void UC_CompanySelector_Load(object sender, EventArgs e)
        {
            // Gives the grid focus when the control loads, so Enter reaches frtxt_KeyDown without
            // a click first.
            this.grcDatabases.Select();
        }

        /// <summary>
        /// Źródło danych, lista firm
        /// </summary>
        public IEnumerable<Cl_DatabaseViewModel> DataSource
        {

            get
            {
                // Until a list is assigned, the binding source holds the typeof schema set in the
                // designer, which is not an IEnumerable<Cl_DatabaseViewModel>, so the getter
                // returns null.
                return clDatabaseViewModelBindingSource.DataSource as IEnumerable<Cl_DatabaseViewModel>;
            }
            set
            {
                this.clDatabaseViewModelBindingSource.DataSource = value;
            }
        }

        private void frtxt_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only a plain Enter matches; Shift+Enter does not.
            if (e.KeyData == Keys.Return)
            {
                this.CompanyChoosed();
            }
        }

        private void CompanyChoosed()
        {
            // With no subscriber, choosing does nothing.
            if (this.CompanyChoosedClick != null)
            {
                this.CompanyChoosedClick(this, new EventArgs());
            }
        }

        /// <summary>
        /// Wybrana firma
        /// </summary>
        public Cl_DatabaseViewModel SelectedCompany
        {
            get
            {
                // Takes the currency manager that the grid's BindingContext keeps for the binding
                // source and refreshes it before Current is read.
                CurrencyManager vrcDatabaseManager = (CurrencyManager)this.grcDatabases.BindingContext[this.clDatabaseViewModelBindingSource];
                if (vrcDatabaseManager != null)
                {
                    vrcDatabaseManager.Refresh();
                }
                // Current alone is not enough: a negative FocusedRowHandle means no data row is
                // focused, and null is returned then, as it is for an empty list.
                if (this.clDatabaseViewModelBindingSource.Current != null && this.grvDatabases.FocusedRowHandle >= 0)
                {
                    return this.clDatabaseViewModelBindingSource.Current as Cl_DatabaseViewModel;
                }
                return null;
            }
        }

        /// <summary>
        /// Clicking the choose tile has the same effect as pressing Enter on the grid.
        /// </summary>
        private void btnChoose_TileClick(Cl_TileComponentBase vrpTile, EventArgs ea)
        {
            this.CompanyChoosed();
        }

        /// <summary>
        /// Forwards the tile's event args unchanged; with no subscriber nothing happens.
        /// </summary>
        private void btnBack_TileClick(Cl_TileComponentBase vrpTile, EventArgs ea)
        {
            if (this.ButtonBackClick != null)
            {
                this.ButtonBackClick(this, ea);
            }
        }

        /// <summary>
        /// Forwards the tile's event args unchanged; with no subscriber nothing happens.
        /// </summary>
        private void btnExit_TileClick(Cl_TileComponentBase vrpTile, EventArgs ea)
        {
            if (this.ButtonExitAppClick != null)
            {
                this.ButtonExitAppClick(this, ea);
            }
        }
    }
}
