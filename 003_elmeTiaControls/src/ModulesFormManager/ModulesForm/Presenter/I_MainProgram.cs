/*
 * Defines what a loadable main program must supply: shared objects (common object, session,
 * licenses, scripts folder, menu builder), callbacks around each script and around the whole
 * script run, and the startup modules for four stages, each of which is handed the splash view.
 * Because the interface extends IDisposable, anyone holding an instance can dispose it.
 */
using System.Collections.Generic;
using elmeTia.API.MainMenu;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Utilities;
using elmeTia.Utilities.Session.Interface;
using elmeTia.Utilities.Utilities;
using elmeTia.Controls.ModulesFormManager.AppInitializer.Modules;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;
using System;
using System.ComponentModel.Composition;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter
{
    /// <summary>
    /// InheritedExport makes MEF export every implementing type under the I_MainProgram contract,
    /// so implementations need no Export attribute of their own.
    /// </summary>
    [InheritedExport(typeof(I_MainProgram))]
    public interface I_MainProgram : IDisposable
    {
        I_Common GetCommonObject();

        IEnumerable<I_LicenseDetails> GetLicenses();

        I_Session GetSession();

        string GetScriptsFolder();

        void BeforeExecuteScript(string vrpScript);

        void AfterExecutedScript(string vrpScript);

        void BeforeExecuteScripts(I_Progress vrpProgress);

        void AfterExecutedScripts(I_Progress vrpProgress);

        IEnumerable<I_StartAppModule> GetAfterDatabaseSelectedModules(I_ModulesSplashView vrpSplashView);

        IEnumerable<I_StartAppModule> GetAfterAppFrameScriptsExecutedModules(I_ModulesSplashView vrpSplashView);

        IEnumerable<I_StartAppModule> GetInitProgramModules(I_ModulesSplashView vrpSplashView);

        IEnumerable<I_StartAppModule> GetFinishModules(I_ModulesSplashView vrpSplashView);

        I_MenuBuilder GetMenuBuilder();
    }
}
