/*
 * Settings dialog holding one UC_Connect panel for a program module. The panel receives the shared
 * I_Common and the module wrapped together with its path. ClP_ConnectForm becomes the form's
 * presenter on load.
 */
using System.Drawing;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.ModulesFormManager.LicenseSelector.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Utilities;

namespace elmeTia.Controls.ModulesFormManager.LicenseSelector.View
{
    /// <summary>
    /// Program settings window opened from the main menu: holds the UC_Connect panel for the
    /// program found at the given path.
    /// </summary>
    public class Frm_Connect : Frm_BaseForm
    {
        public Frm_Connect(I_Common vrpCommon, string vrpPath, I_MainProgram vrpMainProgram)
        {
            // Must run before Initialize, because this is where vruConnect is created.
            InitializeComponent();
            // Only the Close button is shown, so the base Save path cannot be reached from the
            // buttons.
            ChangeButtonsMode(E_ButtonsMode.CloseOnly);
            vruConnect.Initialize(vrpCommon, new Cl_FoundModule<I_MainProgram>(vrpPath, vrpMainProgram));
        }

        protected override ClP_BaseForm CreatePresenter()
        {
            return new ClP_ConnectForm(this);
        }

        private UC_Connect vruConnect;

        /// <summary>
        /// Shrinks the base client area; the inherited buttons are anchored bottom right, so they
        /// move with it.
        /// </summary>
        private void InitializeComponent()
        {
            this.vruConnect = new UC_Connect();
            this.SuspendLayout();
            // 
            // vruConnect
            // 
            this.vruConnect.Location = new Point(4, 4);
            this.vruConnect.Name = "vruConnect";
            this.vruConnect.TabIndex = 0;
            // 
            // Frm_Connect
            // 
            this.ClientSize = new Size(341, 194);
            this.Controls.Add(this.vruConnect);
            this.Name = "Frm_Connect";
            this.Text = "Ustawienia";
            this.ResumeLayout(false);
        }
    }
}
