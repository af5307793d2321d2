/*
 * Runs one main program's database scripts over the current connection string, then records the
 * program version on its registration. Scripts run when Shift+Alt is held, or when the version
 * checker, given the stored scripts version and the program's version, returns true. Each script
 * is bracketed by the module's per-script hooks and the Before/After events, and advances progress
 * by one. The batch as a whole is wrapped in BeforeExecuteScripts and AfterExecutedScripts.
 */
using System;
using System.Linq;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Controls.SelectDatabase.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.MultiSystem.Utilities;
using System.IO;
using System.Windows.Forms;
using elmeTia.Utilities.ProgramRegistration;
using elmeTia.Utilities.ProgramRegistration.Business;
using elmeTia.Utilities.ProgramRegistration.Entity;
using elmeTia.Utilities.Scripts;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules.Utilities
{
    public class Cl_ProgressProgramScriptsExecuter : I_ProgressProgramScriptsExecuter
    {
        readonly I_Progress vrcProgress;

        public event EventHandler<Cl_ScriptEventArgs> BeforeExecutedScript;
        public event EventHandler<Cl_ScriptEventArgs> AfterExecutedScript;

        public Cl_ProgressProgramScriptsExecuter(I_Progress vrpProgress)
        {
            vrcProgress = vrpProgress;
        }

        public void ExecuteProgramScripts(Cl_FoundModule<I_MainProgram> vrpMainProgram, E_SystemType vrpSystemType, bool vrpIgnoreIfFileDoesntExists = false)
        {
            // Exactly Shift+Alt forces the run; the || short-circuits, so IsNewerVersion and its
            // registration lookup are then skipped.
            if (Control.ModifierKeys == (Keys.Shift | Keys.Alt) || IsNewerVersion(vrpMainProgram, vrpSystemType))
            {
                var vlcScriptsPath =
                    new Cl_ScriptsPath(vrpMainProgram.Module.GetScriptsFolder()).GetPath(vrpMainProgram.Path);
                // The executer is disposed when the loop ends or throws, before the version is
                // saved.
                using (var vlcScriptsExecuter = new Cl_ScriptsExecuter(Cl_Connection.ConnectionString, vlcScriptsPath))
                {
                    vrpMainProgram.Module.BeforeExecuteScripts(vrcProgress);
                    // Only scripts from licenses whose system matches are run, in license order
                    // and then list order.
                    foreach (var vlcScript in vrpMainProgram.Module.GetLicenses().Where(l => l.System == vrpSystemType).SelectMany(l => l.Scripts))
                    {
                        // With the flag false (the default and what the standard executer passes),
                        // every script is run even if its file is missing. With true, scripts
                        // whose file is absent under the scripts folder are skipped, raise no
                        // events and add no progress.
                        if (!vrpIgnoreIfFileDoesntExists || File.Exists(Path.Combine(vlcScriptsPath, vlcScript)))
                        {
                            if (BeforeExecutedScript != null)
                            {
                                BeforeExecutedScript(this, new Cl_ScriptEventArgs(vlcScript));
                            }
                            vrcProgress.ChangeProgressText(string.Format(
                                "Wykonywanie skryptu programu \"{0}\": {1}",
                                vrpMainProgram.Module.GetCommonObject().ProgramName.Replace("inDodatki -", ""),
                                vlcScript));

                            vrpMainProgram.Module.BeforeExecuteScript(vlcScript);
                            // If ExecuteFile throws, the after-hook, the progress step, the
                            // remaining scripts and the version save are all skipped, and the
                            // exception propagates.
                            vlcScriptsExecuter.ExecuteFile(vlcScript);

                            vrpMainProgram.Module.AfterExecutedScript(vlcScript);

                            // Progress advances once per script actually executed.
                            vrcProgress.Progress++;
                            if (AfterExecutedScript != null)
                            {
                                AfterExecutedScript(this, new Cl_ScriptEventArgs(vlcScript));
                            }
                        }
                    }
                    vrpMainProgram.Module.AfterExecutedScripts(vrcProgress);
                }
                // Reached only when every script ran without exception, so a failed run leaves the
                // stored scripts version unchanged.
                SaveProgramScriptsVersion(vrpMainProgram, vrpSystemType);
            }
        }

        bool IsNewerVersion(Cl_FoundModule<I_MainProgram> vrpMainProgram, E_SystemType vrpSystemType)
        {
            var vlcProgramRegistrationManager = new ClM_ProgramRegistration();
            var vlcProgramRegistrationEntity =
                vlcProgramRegistrationManager
                .ProgramRegistrationLoad(vrpMainProgram.Module.GetLicenses().Single(l => l.System == vrpSystemType).ProgramId, "")
                .FirstOrDefault();

            // With no registration the stored version is null, and null is passed to the checker
            // as is.
            var vlcDatabaseProgramVersion = vlcProgramRegistrationEntity == null ? null : vlcProgramRegistrationEntity.ProgramScriptsVersion;
            return new Cl_ProgramVersionChecker().IsLocalOldVersion(vlcDatabaseProgramVersion, vrpMainProgram.Module.GetCommonObject().ProgramVersion, false);
        }

        void SaveProgramScriptsVersion(Cl_FoundModule<I_MainProgram> vrpMainProgram, E_SystemType vrpSystemType)
        {
            var vlcProgramRegistrationController = new Cl_ProgramRegistration();
            var vlcProgramRegistrationManager = new ClM_ProgramRegistration();
            var vlcProgramRegistrationEntity =
                vlcProgramRegistrationManager
                .ProgramRegistrationLoad(vrpMainProgram.Module.GetLicenses().Single(l => l.System == vrpSystemType).ProgramId, "")
                .FirstOrDefault();

            // Without an existing registration nothing is saved; no record is created.
            if (vlcProgramRegistrationEntity != null)
            {
                vlcProgramRegistrationEntity.ProgramScriptsVersion = vrpMainProgram.Module.GetCommonObject().ProgramVersion;
                // The updated entity is verified and committed through the registration controller
                // using the same manager.
                vlcProgramRegistrationController.VerifyProgramAndCommitToDatabase(vlcProgramRegistrationManager, null,
                                                                                  vlcProgramRegistrationEntity);
            }
        }
    }
}
