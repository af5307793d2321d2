/*
 * Opens the database selector control in a real Windows Forms window and drives it as a user
 * would. Application.DoEvents pumps messages between steps so that handles, layout and deferred
 * loading run. The tests cover the company grid and the choice it raises, the fonts of tiles and
 * labels, clicks on tiles, the error mark on an empty server field, and a connection string round
 * trip through Cl_ConnectionStringCreator. Controls are reached by their designer names through
 * Find and AllControls.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.CompanySelector.Utilities;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.CompanySelector.View;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionStringCreator;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.View;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.View;
using elmeTia.Controls.Touch.View;
using elmeTia.Utilities.MultiSystem.Utilities;
using Xunit;

namespace elmeTiaControls.Tests
{
    public class DatabaseSelectorTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own form, which Dispose
        /// closes again.
        /// </summary>
        private readonly Form vrcForm = new Form { ClientSize = new Size(500, 300) };

        /// <summary>
        /// Searches all nested children. Single throws when the name is missing or appears more
        /// than once, so a renamed or duplicated control fails the test at once.
        /// </summary>
        private static T Find<T>(Control vrpParent, string vrpName) where T : Control => (T)vrpParent.Controls.Find(vrpName, true).Single();

        /// <summary>
        /// Depth first: each control comes before its own descendants.
        /// </summary>
        private static IEnumerable<Control> AllControls(Control vrpParent) => vrpParent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));

        private UC_DatabaseSelector ShowSelector()
        {
            var vrlSelector = new UC_DatabaseSelector();
            vrcForm.Controls.Add(vrlSelector);
            vrcForm.Show();
            // Showing the form creates the window handles, and DoEvents lets queued layout and
            // load messages run before the test touches the control.
            Application.DoEvents();
            return vrlSelector;
        }

        public void Dispose() => vrcForm.Dispose();

        [Fact]
        public void Company_selector_shows_the_databases_under_the_designer_columns_and_a_chosen_one_gives_the_connection()
        {
            var vrlSelector = ShowSelector();
            bool vrlSelected = false;
            vrlSelector.DatabaseSelected += (s, e) => vrlSelected = true;
            var vrlCompanies = (UC_CompanySelector)vrlSelector.CompanySelector;
            // Two databases, one per system type, so the grid has exactly two rows to check.
            vrlCompanies.DataSource = new List<Cl_DatabaseViewModel> { new Cl_DatabaseViewModel("FIRMA_A", "Subiekt GT", E_SystemType.Subiekt), new Cl_DatabaseViewModel("FIRMA_B", "Navireo", E_SystemType.Navireo) };
            vrlCompanies.Visible = true;
            Application.DoEvents();

            var vrlGrid = Find<GridControl>(vrlCompanies, "grcDatabases");
            // The grid is polled for up to 5 seconds, pumping messages, until it becomes enabled;
            // the assert below fails if it never does.
            var vrlWatch = Stopwatch.StartNew();
            while (!vrlGrid.Enabled && vrlWatch.ElapsedMilliseconds < 5000) Application.DoEvents();
            Assert.True(vrlGrid.Enabled);
            // The grid hosts exactly one DataGridView, which holds the rows and columns compared
            // below.
            var vrlRows = vrlGrid.Controls.OfType<DataGridView>().Single();
            // Only visible columns, in their on-screen order, are compared with the designer
            // headers.
            var vrlColumns = vrlRows.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            Assert.Equal(new[] { "Podmiot", "System" }, vrlColumns.Select(c => c.HeaderText));
            // Cells are read through the first visible column's own index, since hidden columns
            // may come before it.
            Assert.Equal(new[] { "FIRMA_A", "FIRMA_B" }, vrlRows.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[vrlColumns[0].Index].FormattedValue));

            ((GridView)vrlGrid.MainView).FocusedRowHandle = 1;
            // The focused row handle 1 is the second row, FIRMA_B. Clicking the choose tile
            // selects it and raises DatabaseSelected.
            Find<Cl_TileGroupRobotoComponent>(vrlCompanies, "btnChoose").OnTileClick(EventArgs.Empty);

            Assert.Equal("FIRMA_B", vrlCompanies.SelectedCompany.Name);
            Assert.True(vrlSelected);
            // The connection string is built for the chosen database, so its name appears in it.
            Assert.Contains("FIRMA_B", vrlSelector.ConnectionString);
        }

        [Fact]
        public void Tiles_and_labels_in_the_shipped_fonts_can_be_measured_and_WYJDZ_takes_a_click()
        {
            var vrlSelector = ShowSelector();
            var vrlServer = Find<UC_ServerSelector>(vrlSelector, "vruServerSelector");
            var vrlButtons = AllControls(vrlSelector).OfType<Cl_TileGroupRobotoComponent>().Select(t => t.Controls.OfType<Button>().Single());
            var vrlLabels = new[] { "lblServer", "lblUser", "lblPassword" }.Select(n => Find<Control>(vrlServer, n));
            // Assert.All fails on any control whose font throws when GetHeight measures it.
            Assert.All(vrlButtons.Concat(vrlLabels), c => c.Font.GetHeight());

            bool vrlClicked = false;
            var vrlExit = Find<Cl_TileGroupRobotoComponent>(vrlServer, "btnExit");
            vrlExit.TileClick += (t, e) => vrlClicked = true;
            // Clicking the tile's inner button must reach TileClick handlers attached to the tile
            // itself.
            vrlExit.Controls.OfType<Button>().Single().PerformClick();
            Assert.True(vrlClicked);
        }

        [Fact]
        public void A_password_with_a_semicolon_and_an_equals_sign_is_written_and_read_back_whole()
        {
            var vrlCreator = new Cl_ConnectionStringCreator();
            var vrlServer = new Cl_ServerInfo { Server = "SRV", User = "sa", Pass = "ab;c=d" };

            // The password holds both characters that separate entries and keys from values in a
            // connection string.
            string vrlConnection = vrlCreator.CreateConnectionString(vrlServer, new Cl_ConnectionParameters("FIRMA_A"));

            // Both the standard builder and the creator's own parser must read the password back
            // whole.
            Assert.Equal("ab;c=d", new SqlConnectionStringBuilder(vrlConnection).Password);
            Assert.Equal("ab;c=d", vrlCreator.GetServerConnection(vrlConnection).ServerInfo.Pass);
        }

        [Fact]
        public void Empty_server_is_marked_inside_the_Serwer_field()
        {
            var vrlSelector = ShowSelector();
            // Connecting with nothing typed in the server box triggers the validation mark.
            Find<Cl_TileGroupRobotoComponent>(vrlSelector, "btnConnect").OnTileClick(EventArgs.Empty);
            Application.DoEvents();

            var vrlServer = Find<Control>(vrlSelector, "frtxtServer");
            var vrlMark = vrlServer.Controls.OfType<PictureBox>().Single();
            // The mark is a PictureBox child of the field itself: visible, with width, and lying
            // wholly inside the field's client area.
            Assert.True(vrlMark.Visible && vrlMark.Width > 0 && vrlServer.ClientRectangle.Contains(vrlMark.Bounds));
        }
    }
}
