/*
 * Supplies a default implementation of I_MainProgram, where a subclass must provide only the
 * common object, through CreateCommon, and the licence list. The common object and the session are
 * built lazily on first request and then cached. Building the session reads the common object, so
 * asking for the session first also builds the common object. The module lists, scripts folder,
 * menu builder and script-progress hooks default to empty, null or no-op, so a subclass overrides
 * only the stages it uses. Dispose releases only the objects that were actually created.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using elmeTia.API.MainMenu;

using elmeTia.Utilities;
using elmeTia.Utilities.Session.Interface;

using elmeTia.Controls.ModulesFormManager.AppInitializer.Modules;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities
{
    public abstract class Cl_MainProgramBase : I_MainProgram
    {
        /// <summary>
        /// Holds the subclass's common object; its factory runs on the first GetCommonObject call,
        /// not in the constructor.
        /// </summary>
        private readonly Lazy<I_Common> vrcCommon;

        /// <summary>
        /// Session wrapper whose factory depends on the common object's current licence and licence
        /// info.
        /// </summary>
        private readonly Lazy<I_Session> vrcSession;

        protected abstract I_Common CreateCommon();

        public abstract IEnumerable<elmeTia.Utilities.Utilities.I_LicenseDetails> GetLicenses();

        public Cl_MainProgramBase()
        {
            // The session is built from the current license's program id and carries the seat count
            // of the accepted licence, so creating it also forces the common object into existence.
            vrcSession = new Lazy<I_Session>(
                    () => new elmeTia.Utilities.Session.Cl_Session(GetCommonObject().CurrentLicense.ProgramId)
                    {
                        LicenseCount = GetCommonObject().CurrentLicenseInfo.NumberOfLicenses
                    }
                );
            // The session lambda above may call GetCommonObject even though this field is assigned
            // afterwards, because the lambda runs only when the session's Value is first read.
            vrcCommon = new Lazy<I_Common>(CreateCommon);
        }

        public I_Common GetCommonObject()
        {
            return vrcCommon.Value;
        }

        public virtual I_Session GetSession()
        {
            return vrcSession.Value;
        }

        public virtual string GetScriptsFolder()
        {
            return String.Empty;
        }

        public virtual IEnumerable<I_StartAppModule> GetAfterDatabaseSelectedModules(I_ModulesSplashView vrpSplashView)
        {
            return Enumerable.Empty<I_StartAppModule>();
        }

        public virtual IEnumerable<I_StartAppModule> GetAfterAppFrameScriptsExecutedModules(I_ModulesSplashView vrpSplashView)
        {
            return Enumerable.Empty<I_StartAppModule>();
        }

        public virtual IEnumerable<I_StartAppModule> GetInitProgramModules(I_ModulesSplashView vrpSplashView)
        {
            return Enumerable.Empty<I_StartAppModule>();
        }

        public virtual IEnumerable<I_StartAppModule> GetFinishModules(I_ModulesSplashView vrpSplashView)
        {
            return Enumerable.Empty<I_StartAppModule>();
        }

        /// <summary>
        /// Null by default, meaning the base class supplies no menu builder.
        /// </summary>
        public virtual I_MenuBuilder GetMenuBuilder()
        {
            return null;
        }

        /// <summary>
        /// Each object is disposed only if its Lazy was already evaluated, so disposal never
        /// creates one. Each call is wrapped on its own, so an exception from the common object is
        /// swallowed and the session is still disposed. The common object is disposed before the
        /// session.
        /// </summary>
        public void Dispose()
        {
            if (vrcCommon.IsValueCreated)
            {
                try
                {
                    vrcCommon.Value.Dispose();
                }
                catch
                {
                }
            }

            if (vrcSession.IsValueCreated)
            {
                try
                {
                    vrcSession.Value.Dispose();
                }
                catch
                {
                }
            }
        }

        #region ScriptRunProgress
        /// <summary>
        /// Empty hooks around script execution that subclasses may override to report progress.
        /// </summary>
        public virtual void BeforeExecuteScript(String vrpScript)
        {

        }

        public virtual void AfterExecutedScript(String vrpScript)
        {

        }

        public virtual void BeforeExecuteScripts(I_Progress vrpProgress)
        {

        }

        public virtual void AfterExecutedScripts(I_Progress vrpProgress)
        {

        }
        #endregion
    }
}
