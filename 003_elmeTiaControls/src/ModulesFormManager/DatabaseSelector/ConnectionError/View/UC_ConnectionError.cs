/*
 * Error panel built on UC_Error that adds a tile for choosing the database again. Clicking the
 * tile raises ChooseDatabaseClicked with the tile's event args, and nothing happens when no
 * handler is attached.
 */
using System;
using System.Windows.Forms;
using elmeTia.Controls.ModulesFormManager.Splash.View;
using elmeTia.Controls.Touch.View;

namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.ConnectionError.View
{
    public partial class UC_ConnectionError : UC_Error
    {
        /// <summary>
        /// Event odpowiedzialny za kliknięcie wybierz
        /// </summary>
        public event EventHandler ChooseDatabaseClicked;

        public UC_ConnectionError()
        {
            InitializeComponent();
        }

        private void btnChooseDatabase_TileClick(Cl_TileComponentBase vrpTile, EventArgs e)
        {
            if (this.ChooseDatabaseClicked != null)
            {
                this.ChooseDatabaseClicked(this, e);
            }
        }

    }
}
