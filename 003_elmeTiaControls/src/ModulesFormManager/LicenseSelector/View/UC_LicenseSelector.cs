/*
 * Shown when no license is found, it offers two tiles. One opens the license file dialog and, when
 * a file is chosen, stores its path and raises LicenseSelected; the other only raises
 * ChangeDatabaseClicked for the host to handle. The constructor swaps the label font for one from
 * the Roboto loader, which is disposed with the control.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using elmeTia.Controls.ModulesFormManager.LicenseSelector.Utilities;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities;
using elmeTia.Controls.Touch.View;

namespace elmeTia.Controls.ModulesFormManager.LicenseSelector.View
{
    public partial class UC_LicenseSelector : XtraUserControl
    {
        public event EventHandler LicenseSelected;
        public event EventHandler ChangeDatabaseClicked;
        private readonly I_FontLoader vrcFontLoader = new Cl_RobotoRegularFontLoader();
        private string vrcProgramName;

        public UC_LicenseSelector()
        {
            InitializeComponent();
            Disposed += UC_LicenseSelector_Disposed;
            try
            {
                // If building or measuring the loaded font throws ArgumentException, the label
                // falls back to the generic sans-serif family at the same size.
                label1.Font = new Font(vrcFontLoader.LoadFont(), label1.Font.SizeInPoints);
                label1.Font.GetHeight();
            }
            catch (ArgumentException)
            {
                label1.Font = new Font(FontFamily.GenericSansSerif, label1.Font.SizeInPoints);
            }
        }

        private void UC_LicenseSelector_Disposed(object sender, EventArgs e)
        {
            vrcFontLoader.Dispose();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Focus goes to the load-license tile once the handle exists.
            btnLoadLicense.Select();
        }

        public void SetProgramName(string vrpProgramName)
        {
            vrcProgramName = vrpProgramName;
        }

        /// <summary>
        /// Set only after a non-empty path is chosen and before LicenseSelected fires, so handlers
        /// can read it.
        /// </summary>
        public string SelectedLicensePath { get; private set; }

        private void btnLoadLicense_TileClick(Cl_TileComponentBase vrpTile, EventArgs ea)
        {
            Cl_LicenseSearcherDialog vrlLicenseSearcher = new Cl_LicenseSearcherDialog(vrcProgramName);
            string vrlLicensePath = vrlLicenseSearcher.GetLicensePath();
            if (!string.IsNullOrEmpty(vrlLicensePath))
            {
                SelectedLicensePath = vrlLicensePath;
                LicenseSelected?.Invoke(this, new EventArgs());
            }
        }

        private void btnChangeDatabase_TileClick(Cl_TileComponentBase vrpTile, EventArgs ea)
        {
            ChangeDatabaseClicked?.Invoke(this, new EventArgs());
        }
    }
}
