/*
 * Base presenter for the main modules window. It pushes user, database and title text to the view
 * and opens the configuration, about and connection dialogs. It also creates the main program
 * object lazily through the abstract CreateProgramInformation. Menus and loaded programs arrive
 * through setters and must be set before the dialogs that use them are opened. The dialog methods
 * and Dispose read vrcMainProgram directly, so GetProgramInformation must have been called first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using elmeTia.API.MainMenu;
using elmeTia.Controls.About.View;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Interface;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder;
using elmeTia.Utilities.Initializer;
using elmeTia.Controls.ModulesFormManager.Configuration.View;
using elmeTia.Controls.ModulesFormManager.LicenseSelector.View;


namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter
{
    public abstract class ClP_ModulesBaseForm : I_Modules, IDisposable
    {
        private readonly Cl_Initializer vrcInitializer = new Cl_Initializer();

        protected IEnumerable<I_ProgramMenu> vrcProgramsMenus;
        private readonly I_ModulesBaseForm vrcView;
        private I_MainProgram vrcMainProgram;
        protected IEnumerable<Cl_FoundModule<I_MainProgram>> vrcLoadedMainPrograms;

        /// <summary>
        /// The constructor calls the virtual GetModulesFactory, so an override runs before the
        /// derived constructor body and cannot rely on fields set there; the result replaces the
        /// process-wide static factory.
        /// </summary>
        public ClP_ModulesBaseForm(I_ModulesBaseForm vrpView)
        {
            vrcView = vrpView;

            Cl_ApplicationMainFactory.ApplicationMainFactory = GetModulesFactory();
        }

        public virtual void SetLoggedUser(string vrpFullName)
        {
            vrcView.LoggedUser = vrpFullName.Trim();
        }
        public virtual void SetDatabase(string vrpDatabase)
        {
            vrcView.Database = vrpDatabase.Trim();
        }
        public virtual void SetWindowTitle(string vrpText)
        {
            vrcView.WindowText = vrpText;
        }

        protected virtual Cl_ApplicationMainFactory GetModulesFactory()
        {
            return Cl_ApplicationMainFactory.GetModulesFactory();
        }

        public virtual void ProgramLoaded()
        {
        }

        public virtual void ShowConfiguration()
        {
            using (var vrlConfiguration = new Frm_Configuration(vrcMainProgram.GetCommonObject(), vrcProgramsMenus))
            {
                vrlConfiguration.ShowDialog();
            }
        }

        public virtual void ShowAboutProgram()
        {
            using (var vrlAbout = new Frm_About(vrcMainProgram.GetCommonObject()))
            {
                vrlAbout.ShowDialog();
            }
        }

        public virtual void ShowAdministration(IEnumerable<Cl_FoundModule<I_MainProgram>> vrpMainPrograms)
        {
            // Single throws unless exactly one main program is passed, so this dialog needs
            // exactly one loaded program.
            using (var vrlConnect = new Frm_Connect(vrcMainProgram.GetCommonObject(), vrpMainPrograms.Single().Path, vrpMainPrograms.Single().Module))
            {
                vrlConnect.ShowDialog();
            }
        }

        public void ShowAdministration()
        {
            ShowAdministration(vrcLoadedMainPrograms);
        }

        public void SetProgramsMenus(IEnumerable<I_ProgramMenu> vrpProgramsMenus)
        {
            vrcProgramsMenus = vrpProgramsMenus;
        }
        public void SetLoadedPrograms(IEnumerable<Cl_FoundModule<I_MainProgram>> vrpMainPrograms)
        {
            // ToList copies the sequence into a new list, so later changes to the caller's
            // collection do not reach ShowAdministration.
            vrcLoadedMainPrograms = vrpMainPrograms.ToList();
        }

        /// <summary>
        /// Creates the program object on the first call and returns the same instance afterwards;
        /// this is the only place vrcMainProgram is set.
        /// </summary>
        public I_MainProgram GetProgramInformation()
        {
            if (vrcMainProgram == null)
            {
                vrcMainProgram = CreateProgramInformation();
            }
            return vrcMainProgram;
        }

        protected abstract I_MainProgram CreateProgramInformation();
        public virtual void Dispose()
        {
            vrcMainProgram.Dispose();
        }
    }
}
