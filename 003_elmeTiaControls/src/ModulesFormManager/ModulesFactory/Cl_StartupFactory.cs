/*
 * Builds the startup modules that the shell runs in stages: an init list, a scripts-and-license
 * list, a start-program list and a menu-builder list. Each list is a lazy iterator, so a module is
 * created only when the caller advances to it. The stages share one main program getter module,
 * which is stored in a field when GetInitModules yields its first item. They also share one
 * choose-database module, which is cached on its first request. Most other modules receive the
 * field's value at construction, so the init list has to be enumerated past its first item before
 * the other lists are built, or those modules get whatever the field holds then.
 */
using System.Collections.Generic;
using elmeTia.Controls.ModulesFormManager.AppInitializer.Modules;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;
using elmeTia.Utilities;

namespace elmeTia.Controls.ModulesFormManager.ModulesFactory
{
    /// <summary>
    /// Protected virtual builders let a subclass replace single modules while the public list
    /// methods keep their order.
    /// </summary>
    public class Cl_StartupFactory
    {
        /// <summary>
        /// Cached by GetChooseDatabaseModule; the same instance serves the init list and both
        /// script executer modules.
        /// </summary>
        private Cl_ChooseDatabaseModule vrcChooseDatabaseModule;
        /// <summary>
        /// Null until the first item of GetInitModules is enumerated; each later enumeration
        /// replaces it with a new getter module.
        /// </summary>
        protected I_MainProgramGetterModule vrcMainProgramGetterModule;

        #region AppInitModules

        protected virtual I_StartAppModule GetDesktopAppInitModule(I_ModulesSplashView vrpSplashView)
        {
            return new Cl_DesktopAppInitModule(vrpSplashView);
        }

        protected virtual I_StartAppModule GetWindowTitleModule(I_ModulesSplashView vrpSplashView, I_Modules vrpModule, I_Common vrpCommon)
        {
            return new Cl_WindowTitleModule(vrpSplashView, vrpModule, vrpCommon);
        }

        protected virtual I_MainProgramGetterModule GetMainProgramGetterModule(I_ModulesSplashView vrpSplashView, I_Modules vrpModule)
        {
            return new Cl_MainProgramGetterModule(vrpSplashView, vrpModule);
        }

        /// <summary>
        /// Reads the field at call time; inside GetInitModules this runs after the getter module
        /// has been stored.
        /// </summary>
        protected virtual I_StartAppModule GetLicenseCheckerModule(I_ModulesSplashView vrpSplashView)
        {
            return new Cl_LicenseCheckerModule(vrpSplashView, vrcMainProgramGetterModule);
        }

        protected virtual I_StartAppModule GetConfigLoaderModule(I_ModulesSplashView vrpSplashView, I_Common vrpCommon)
        {
            return new Cl_ConfigLoaderModule(vrpSplashView, vrpCommon);
        }

        protected virtual I_StartAppModule GetRunAsAdminModule(I_ModulesSplashView vrpSplashView)
        {
            return new Cl_RunAsAdminModule(vrpSplashView);
        }

        protected virtual I_StartAppModule GetLicenseModule(I_ModulesSplashView vrpSplashView)
        {
            return new Cl_LicenseModule(vrpSplashView, vrcMainProgramGetterModule);
        }

        protected virtual I_StartAppModule GetProgramIdSaverModule(I_ModulesSplashView vrpSplashView, I_Common vrpCommon)
        {
            return new Cl_ConfigProgramIdSaverModule(vrpSplashView, vrpCommon);
        }

        protected virtual I_StartAppModule GetConfigConnectionStringSaverModule(I_ModulesSplashView vrpSplashView, I_Common vrpCommon)
        {
            return new Cl_ConfigConnectionStringSystemSaverModule(vrpSplashView, vrpCommon);
        }

        /// <summary>
        /// The first call builds the module and attaches one connection-string saver submodule.
        /// Later calls return the same instance and ignore their arguments, so the splash view,
        /// I_Common and getter module captured on the first call stay in effect.
        /// </summary>
        public virtual I_ChooseDatabaseModule GetChooseDatabaseModule(I_ModulesSplashView vrpSplashView, I_Common vrpCommon)
        {
            if (vrcChooseDatabaseModule == null)
            {
                var vrlChooseDatabaseModule = new Cl_ChooseDatabaseModule(vrpSplashView, vrcMainProgramGetterModule, false);
                vrlChooseDatabaseModule.AddSubmodule(GetConfigConnectionStringSaverModule(vrpSplashView, vrpCommon));
                vrcChooseDatabaseModule = vrlChooseDatabaseModule;
            }

            return vrcChooseDatabaseModule;
        }

        protected virtual I_StartAppModule GetMainProgramSystemValidatorModule(I_ModulesSplashView vrpSplashView)
        {
            return new Cl_MainProgramSystemValidatorModule(vrpSplashView, vrcMainProgramGetterModule);
        }

        /// <summary>
        /// Order matters here. The assignment in the first yield completes before the caller asks
        /// for the second item, so the license checker and the choose-database module, built on
        /// later steps, receive the new getter module. If the caller stops after the first item,
        /// the field is set but no other module is built.
        /// </summary>
        public virtual IEnumerable<I_StartAppModule> GetInitModules(I_ModulesSplashView vrpSplashView, I_Modules vrpModule, I_Common vrpCommon)
        {
            yield return vrcMainProgramGetterModule = GetMainProgramGetterModule(vrpSplashView, vrpModule);
            yield return GetWindowTitleModule(vrpSplashView, vrpModule, vrpCommon);
            yield return GetLicenseCheckerModule(vrpSplashView);
            yield return GetConfigLoaderModule(vrpSplashView, vrpCommon);
            yield return GetRunAsAdminModule(vrpSplashView);
            yield return GetChooseDatabaseModule(vrpSplashView, vrpCommon);
        }

        /// <summary>
        /// The scripts executer module built here reuses the cached choose-database module; if
        /// GetInitModules has already run, that is the module from the init list.
        /// </summary>
        public virtual IEnumerable<I_StartAppModule> GetProgramScriptsLicenseModules(I_ModulesSplashView vrpSplashView, I_Common vrpCommon)
        {
            yield return GetAppFrameScriptsExecuterModule(vrpSplashView, vrpCommon);
            yield return GetLicenseModule(vrpSplashView);
            yield return GetMainProgramSystemValidatorModule(vrpSplashView);
        }

        protected virtual I_StartAppModule GetAppFrameScriptsExecuterModule(I_ModulesSplashView vrpSplashView, I_Common vrpCommon)
        {
            return new Cl_AppFrameScriptsExecuterModule(vrpSplashView, vrcMainProgramGetterModule, GetChooseDatabaseModule(vrpSplashView, vrpCommon), vrpCommon);
        }

        /// <summary>
        /// Shares the cached choose-database module with the init list and with the app-frame
        /// scripts executer.
        /// </summary>
        protected virtual I_StartAppModule GetScriptsExecuterModule(I_ModulesSplashView vrpSplashView, I_Common vrpCommon)
        {
            return new Cl_ScriptsExecuterModule(vrpSplashView, vrcMainProgramGetterModule, GetChooseDatabaseModule(vrpSplashView, vrpCommon), null);
        }

        protected virtual I_StartAppModule GetUserSynchronizerModule(I_ModulesSplashView vrpSplashView)
        {
            return new Cl_UserSynchronizerModule(vrpSplashView, vrcMainProgramGetterModule);
        }

        protected virtual I_StartAppModule GetLoginModule(I_ModulesSplashView vrpSplashView, I_Modules vrpModules)
        {
            return new Cl_LoginModule(vrpSplashView, vrpModules, vrcMainProgramGetterModule);
        }

        protected virtual I_StartAppModule GetSessionModule(I_ModulesSplashView vrpSplashView)
        {
            return new Cl_SessionModule(vrpSplashView, vrcMainProgramGetterModule);
        }

        /// <summary>
        /// Returns the concrete type so GetMenuBuilderModules can hand this same instance to the
        /// operation menu builder.
        /// </summary>
        protected virtual Cl_MenuBuilderModule GetMenuBuilderModule(I_ModulesSplashView vrpSplashView, I_Modules vrpModules, I_MainUserControlGetter vrpMainUserControlGetter)
        {
            return new Cl_MenuBuilderModule(vrpSplashView, vrpMainUserControlGetter, vrpModules, vrcMainProgramGetterModule, null);
        }

        protected virtual I_StartAppModule GetOperationMenuBuilderModule(I_ModulesSplashView vrpSplashView, Cl_MenuBuilderModule vrpMenuBuilderModule)
        {
            return new Cl_OperationMenuBuilderModule(vrpSplashView, vrpMenuBuilderModule);
        }

        /// <summary>
        /// Every module here except the desktop init module takes the main program getter from the
        /// field, so this list should be enumerated after GetInitModules has yielded its first
        /// item.
        /// </summary>
        public virtual IEnumerable<I_StartAppModule> GetStartProgramModules(I_ModulesSplashView vrpSplashView, I_Modules vrpModule, I_Common vrpCommon, I_MainUserControlGetter vrpMainUserControlGetter)
        {
            yield return GetScriptsExecuterModule(vrpSplashView, vrpCommon);
            yield return GetUserSynchronizerModule(vrpSplashView);
            yield return GetLoginModule(vrpSplashView, vrpModule);
            yield return GetSessionModule(vrpSplashView);
            yield return GetDesktopAppInitModule(vrpSplashView);
        }

        public virtual IEnumerable<I_StartAppModule> GetMenuBuilderModules(I_ModulesSplashView vrpSplashView, I_Modules vrpModule, I_Common vrpCommon,
            I_MainUserControlGetter vrpMainUserControlGetter)
        {
            // A single instance is both yielded and passed to the operation menu builder, so the
            // operation module works with the very menu builder that precedes it in this sequence.
            var vrlMenuBuilderModule = GetMenuBuilderModule(vrpSplashView, vrpModule, vrpMainUserControlGetter);
            yield return vrlMenuBuilderModule;
            yield return GetOperationMenuBuilderModule(vrpSplashView, vrlMenuBuilderModule);
        }

        #endregion

        /// <summary>
        /// Exposes the field directly, so it is null until GetInitModules has yielded its first
        /// item.
        /// </summary>
        public I_MainProgramGetterModule MainProgramGetter => vrcMainProgramGetterModule;
    }
}
