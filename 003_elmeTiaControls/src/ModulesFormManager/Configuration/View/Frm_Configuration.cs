/*
 * Configuration form with two tabs, one for user menus and one for startup shortcuts. Outside
 * design mode, the child controls receive the shared I_Common in the constructor. Saving runs the
 * base save and the menu manager's save inside one TransactionScope, and on cancel the menu
 * manager decides whether the form may close.
 */
using elmeTia.API.MainMenu;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.View;
using elmeTia.Controls.ModulesFormManager.Configuration.Presenter;
using elmeTia.Controls.ModulesFormManager.Configuration.ShortcutCreator.View;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Utilities;
using System.Collections.Generic;
using System.Transactions;
using System.Windows.Forms;


namespace elmeTia.Controls.ModulesFormManager.Configuration.View
{
    public partial class Frm_Configuration : Frm_BaseForm
    {
        private readonly I_Common vrcCommon;

        public Frm_Configuration(I_Common vrpCommon, IEnumerable<I_ProgramMenu> vrpProgramsMenus)
        {
            InitializeComponent();
            vrcCommon = vrpCommon;

            if (!Cl_ProgramProperties.IsDesktopApplication)
            {
                tabStartupShortcuts.PageVisible = Cl_ProgramProperties.IsDesktopApplication;
            }

            if (!Cl_Utilities.IsInDesignMode())
            {
                vruModuleUserMenuManager.Initialize(vrpCommon, vrpProgramsMenus);
                // Runs right after InitializeComponent and before any window handle exists, which
                // the shortcut control needs because it builds its presenter when its handle is
                // created.
                vruShorctuctCreator.Initialize(vrpCommon);
            }
        }


        public void SetCustomUsers(IEnumerable<I_LoginUser> vrpUsers)
        {
            vruModuleUserMenuManager.SetCustomUsers(vrpUsers);
        }

        protected override ClP_BaseForm CreatePresenter()
        {
            return new ClP_Configuration(this, vrcCommon);
        }

        protected override void Save()
        {
            using (TransactionScope vrlTransactionScope = new TransactionScope())
            {
                base.Save();
                vruModuleUserMenuManager.Save();
                // Complete is reached only if both saves return; if either throws, disposing the
                // scope without it rolls back work enlisted in the ambient transaction.
                vrlTransactionScope.Complete();
            }
        }

        protected override bool OnClosing()
        {
            if (FormDialogResult == E_DialogResult.Cancel)
            {
                // On cancel, the menu manager's answer replaces the base check entirely.
                return vruModuleUserMenuManager.OnClosing();
            }
           
            return base.OnClosing();
        }

        private ClP_Configuration Presenter
        {
            get
            {
                return (ClP_Configuration)vrcPresenter;
            }
        }
    }
}
