/*
 * Hands out the services that the module-based desktop shell needs, from module loading and menus
 * to database access, configuration, error handling and logging. One shared instance lives in a
 * static property, and callers reach it through that property or through GetModulesFactory. A
 * subclass instance can be assigned there to swap parts through the virtual getters. Composite
 * getters build their parts through the other getters, so overriding GetPluginsDirFinder or
 * GetRegistrySearcher also changes what GetModulesLoader or GetInstalledAppsSearcher return. Each
 * getter creates a new object on every call, except StartupFactory, which is created once per
 * factory instance.
 */
using System;
using System.Collections.Generic;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.Utilities.ColorChangers;
using elmeTia.Controls.BaseForms.Utilities.OpacityManager;
using elmeTia.Controls.ModulesFormManager.AppInitializer.ExceptionConsumer;
using elmeTia.Controls.ModulesFormManager.AppInitializer.ModulesExecutor;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.FormsMenuCreator;
using elmeTia.Controls.ModulesFormManager.Configuration.ShortcutCreator.Utilities;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionList;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionStringCreator;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder;
using elmeTia.Controls.ModulesFormManager.ModulesLoader;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.PluginDirectoryFinder;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Utilities;
using elmeTia.Utilities.Configuration;
using elmeTia.Utilities.Configuration.StringXmlSerializer;
using elmeTia.Utilities.CommandLineArgumentsParser;
using elmeTia.Utilities.InstalledAppsSearcher;
using elmeTia.Utilities.Log;
using elmeTia.Utilities.Log.ExceptionHandler;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.RegistrySearcher;
using elmeTia.Utilities.DatabaseUpdate;
using elmeTia.Utilities.DatabaseUpdate.FluentMigrator;
using elmeTia.Utilities.Scripts;
using elmeTia.Utilities.Utilities;
using NLog;
using LogManager = NLog.LogManager;

namespace elmeTia.Controls.ModulesFormManager.ModulesFactory
{
    public class Cl_ApplicationMainFactory
    {
        /// <summary>
        /// The public setter lets startup code replace the shared instance, for example with a
        /// subclass; anything that reads this property or GetModulesFactory afterwards gets the
        /// replacement.
        /// </summary>
        public static Cl_ApplicationMainFactory ApplicationMainFactory { get; set; }
        /// <summary>
        /// Built on the first read of StartupFactory with the parameterless constructor and then
        /// reused, so the startup factory's cached state (main program getter, choose-database
        /// module) is shared by every caller of one factory instance.
        /// </summary>
        private readonly Lazy<Cl_StartupFactory> vrcAppStartFactory = new Lazy<Cl_StartupFactory>();

        /// <summary>
        /// Protected, so only subclasses can create further instances; the static constructor
        /// builds the default one.
        /// </summary>
        protected Cl_ApplicationMainFactory()
        {
        }

        /// <summary>
        /// Runs once before the type is first used, so ApplicationMainFactory is set before any
        /// caller can read it.
        /// </summary>
        static Cl_ApplicationMainFactory()
        {
            ApplicationMainFactory = new Cl_ApplicationMainFactory();
        }

        /// <summary>
        /// Returns whatever ApplicationMainFactory currently holds, including a replacement
        /// assigned after startup.
        /// </summary>
        public static Cl_ApplicationMainFactory GetModulesFactory()
        {
            return ApplicationMainFactory;
        }

        public virtual I_OpacityManager GetOpacityManager()
        {
            return new Cl_OpacityManager();
        }

        /// <summary>
        /// Iterator: nothing is created until the sequence is enumerated, and each enumeration
        /// yields a fresh finder. GetModulesLoader passes this sequence on, so an override that
        /// yields other or extra finders determines what the loader receives.
        /// </summary>
        public virtual IEnumerable<I_PluginDirFinder> GetPluginsDirFinder()
        {
            yield return new Cl_ApplicationDirPluginFinder();
        }

        public virtual I_ModulesLoader GetModulesLoader()
        {
            return new Cl_ModulesLoader(new Cl_MEFModulesFinder(), GetPluginsDirFinder());
        }

        public virtual I_MenuBuilderModulesLoader GetMenuBuilderModulesLoader()
        {
            // Goes through the virtual GetModulesLoader, so an overridden loader also feeds the
            // menu builder.
            return new Cl_DynamicMenuBuilderModulesLoader(GetModulesLoader());
        }

        public virtual I_ConnectionStringCreator GetConnectionStringCreator()
        {
            return new Cl_ConnectionStringCreator();
        }

        public virtual I_FormsMenuCreator GetFormsMenuCreator()
        {
            return new Cl_NavBarControlMenuCreator();
        }

        /// <summary>
        /// The admin flag is read when this method is called, so Cl_ProgramProperties.User is
        /// dereferenced here and must already be set; the configure button reflects that user.
        /// </summary>
        public virtual I_MainMenuBuilder GetMainMenuBuilder(I_MainUserControlGetter vrpMainUserControlGetter)
        {
            return new Cl_CrmMainMenuBuilder(vrpMainUserControlGetter)
            {
                CanCreateConfigureMenuButton = Cl_ProgramProperties.User.IsAdmin
            };
        }

        public virtual I_CommandLineArgumentsParser GetCommandLineArgumentParser()
        {
            return new Cl_CommandLineArgumentsParser();
        }

        public virtual I_Manufacturer GetManufacturer()
        {
            return new Cl_Manufacturer();
        }

        public virtual I_ControlsBlocker GetControlsBlocker()
        {
            return new Cl_ControlsBlocker();
        }

        public virtual I_RegistrySearcher GetRegistrySearcher()
        {
            return new Cl_WindowsRegistrySearcher();
        }

        /// <summary>
        /// Built on GetRegistrySearcher, so overriding that method also changes how installed
        /// applications are looked up.
        /// </summary>
        public virtual I_InstalledAppsSearcher GetInstalledAppsSearcher()
        {
            return new Cl_InstalledAppsSearcher(GetRegistrySearcher());
        }

        public virtual I_MigratorRunner GetApplicationFrameMigratorRunner()
        {
            return new Cl_ApplicationFrameMigratorRunner();
        }

        public virtual I_ExceptionHandable GetExceptionConsumer(I_Common vrpCommon, I_ErrorShower vrpErrorShower)
        {
            return new Cl_ErrorLogExceptionConsumer(vrpCommon, vrpErrorShower);
        }

        /// <summary>
        /// Not virtual, unlike the getters above, so subclasses cannot replace the executors or the
        /// other non-virtual getters below.
        /// </summary>
        public I_ModulesExecutor GetModulesExecutor(I_ModulesSplashView vrpModulesSplashView)
        {
            return new Cl_ModulesExecutor(vrpModulesSplashView);
        }

        /// <summary>
        /// The inner executor gets the same splash view as the group executor, so both report to
        /// one splash.
        /// </summary>
        public I_GroupModulesExecutor GetGroupModulesExecutor(I_ModulesSplashView vrpModulesSplashView, I_Modules vrpModule, I_Common vrpCommon, I_MainUserControlGetter vrpMainUserControlGetter)
        {
            return new Cl_GroupModulesExecutor(GetModulesExecutor(vrpModulesSplashView), vrpModulesSplashView, vrpModule, vrpCommon, vrpMainUserControlGetter);
        }

        public I_UserShortcutCreator GetShortcutCreator()
        {
            return new Cl_UserShortcutCreator(new Cl_ShortcutCreatorWrapper()); 
        }

        public I_ConfigSupervisor GetConfigSupervisor()
        {
            return new Cl_ConfigSupervisor(new Cl_StringXmlSerializer());
        }

        public I_ServerListManager GetServerListManager()
        {
            return new Cl_ServerListManager();
        }

        /// <summary>
        /// Each colour changer gets its own new icon colour changer.
        /// </summary>
        public I_ControlsColorChanger GetControlsColorChanger()
        {
            return new Cl_ControlsColorChanger(GetIconColorChanger());
        }

        public I_IconColorChanger GetIconColorChanger()
        {
            return new Cl_IconColorChanger();
        }

        /// <summary>
        /// The system type goes to both the version helper and the script launcher, and only the
        /// launcher receives the connection string. The migrator runner comes from the virtual
        /// GetApplicationFrameMigratorRunner, so an override of that method applies here too.
        /// </summary>
        public I_AppFrameScriptsExecuter GetAppFrameScriptsExecuter(E_SystemType vrpSystemType, string vrpConnectionString)
        {
            return new Cl_AppFrameScriptsExecuter(new Cl_AppFrameVersionHelper(vrpSystemType), new Cl_AppFrameScriptLauncher(vrpSystemType, vrpConnectionString), GetApplicationFrameMigratorRunner());
        }

        /// <summary>
        /// GetCurrentClassLogger names the logger after the class that makes the call, here this
        /// factory, so every logger returned shares that name whoever requests it.
        /// </summary>
        public I_Logger GetLogger()
        {
            return new Cl_StandardLogger(LogManager.GetCurrentClassLogger());
        }

        public I_ChildControlsGetter GetChildControlsGetter()
        {
            return new Cl_ChildControlsGetter();
        }

        /// <summary>
        /// Virtual, so a subclass can supply its own Cl_StartupFactory; the base version returns
        /// the single lazily created instance.
        /// </summary>
        public virtual Cl_StartupFactory StartupFactory => vrcAppStartFactory.Value;
    }
}
