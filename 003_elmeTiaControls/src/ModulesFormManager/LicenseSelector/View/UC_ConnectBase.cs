/*
 * Hosts the database-change button and forwards it to a ClP_ConnectBaseUC presenter. The
 * parameterless constructor builds the layout and a plain presenter. Initialize then hands the
 * common object and main programs to it, and the click handler wired in the designer calls
 * ChangeDatabase.
 */
using DevExpress.XtraEditors;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.LicenseSelector.Presenter;
using elmeTia.Utilities;
using System.Collections.Generic;

namespace elmeTia.Controls.ModulesFormManager.LicenseSelector.View
{
    public partial class UC_ConnectBase : XtraUserControl
    {
        /// <summary>
        /// Protected so derived controls can use or replace the presenter; without Initialize
        /// before a click, ChangeDatabase reports an error.
        /// </summary>
        protected ClP_ConnectBaseUC vrcPresenter;

        public UC_ConnectBase()
        {
            InitializeComponent();
            vrcPresenter = new ClP_ConnectBaseUC();
        }

        public UC_ConnectBase(I_Common vrpCommon, IEnumerable<Cl_FoundModule<I_MainProgram>> vrpMainPrograms) : this()
        {
            Initialize(vrpCommon, vrpMainPrograms);
        }

        public void Initialize(I_Common vrpCommon, Cl_FoundModule<I_MainProgram> vrpMainProgram)
        {
            // Wraps one program in a one-element array so both overloads reach the same presenter
            // call.
            Initialize(vrpCommon, new Cl_FoundModule<I_MainProgram>[] { vrpMainProgram });
        }

        public virtual void Initialize(I_Common vrpCommon, IEnumerable<Cl_FoundModule<I_MainProgram>> vrpMainPrograms)
        {
            vrcPresenter.Initialize(vrpCommon, vrpMainPrograms);
        }

        private void btnChangeDatabase_Click(object sender, System.EventArgs e)
        {
            vrcPresenter.ChangeDatabase();
        }
    }
}
