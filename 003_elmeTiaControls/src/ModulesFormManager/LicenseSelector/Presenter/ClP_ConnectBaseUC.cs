/*
 * Runs the database-switch and database-script steps behind the connection controls.
 * ChangeDatabase lets the user pick a database from the systems licensed by the loaded main
 * programs, saves it to the config and restarts the application. ExecuteScripts sets the
 * connection string, then runs a Cl_Summary whose callback executes app-frame scripts, migrations
 * and program scripts in that order. Every script raises before and after events whose handlers
 * share one progress-row field. The constructor or Initialize must supply the main programs before
 * either path runs, and ExecuteScripts also needs the common object from Initialize.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using elmeTia.Controls.ModulesFormManager.AppInitializer.Modules.Utilities;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.View;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Controls.Summary.Presenter;
using elmeTia.Controls.Summary.Utilities;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Configuration;
using elmeTia.Utilities.DatabaseUpdate;
using elmeTia.Utilities.Initializer;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.Scripts;
using elmeTia.Utilities.Utilities;
using System.Linq;

namespace elmeTia.Controls.ModulesFormManager.LicenseSelector.Presenter
{
    public class ClP_ConnectBaseUC
    {
        /// <summary>
        /// Summary window that shows script progress; it is non-null only while ExecuteScripts is
        /// inside Execute, and the script handlers depend on that.
        /// </summary>
        private Cl_Summary vrcScriptsLoader;
        protected I_Common vrcCommon;
        /// <summary>
        /// Main programs whose licenses give the selectable systems and the program scripts; null
        /// until set by the constructor or Initialize.
        /// </summary>
        protected IEnumerable<Cl_FoundModule<I_MainProgram>> vrcMainPrograms;
        /// <summary>
        /// Progress row of the script that started most recently, filled by BeforeExecutedScript
        /// and finished by AfterExecutedScript or ExceptionOccured.
        /// </summary>
        private Cl_ProgressInfo vrcExecutingProgressInfo;

        public ClP_ConnectBaseUC()
        {
        }

        public ClP_ConnectBaseUC(IEnumerable<Cl_FoundModule<I_MainProgram>> vrpMainPrograms)
        {
            vrcMainPrograms = vrpMainPrograms;
        }

        /// <summary>
        /// Override point for subclasses; ExecuteProgramScripts attaches its row handlers to the
        /// argument rather than to the returned executer.
        /// </summary>
        public virtual I_ProgramScriptsExecuter GetProgramScriptsExecuter(I_ProgressProgramScriptsExecuter vrpProgressProgramScriptsExecuter)
        {
            return new Cl_StandardProgramScriptsExecuter(vrpProgressProgramScriptsExecuter);
        }

        /// <summary>
        /// Replaces both fields with no null check; call it before ChangeDatabase or
        /// ExecuteScripts.
        /// </summary>
        public void Initialize(I_Common vrpCommon, IEnumerable<Cl_FoundModule<I_MainProgram>> vrpMainPrograms)
        {
            vrcMainPrograms = vrpMainPrograms;
            vrcCommon = vrpCommon;
        }

        public virtual void ChangeDatabase()
        {
            try
            {
                // Without programs there is no list of systems to offer; the exception lands in
                // the catch below and is shown as an error message.
                if (vrcMainPrograms == null)
                {
                    throw new ArgumentException("Należy najpierw wywołać metodę SetModules");
                }

                // The selector lists each System value once: two programs whose licenses cover one
                // shared system plus one other system give two entries.
                using (Frm_DatabaseSelector vrlSelector = new Frm_DatabaseSelector(vrcMainPrograms.SelectMany(l => l.Module.GetLicenses()).Select(l => l.System).Distinct()))
                {
                    // Nothing changes unless the dialog returns OK and the user confirms the
                    // restart question; cancelling either leaves the config untouched.
                    if (vrlSelector.ShowDialog() == DialogResult.OK
                        && Cl_Message.Messages.Question("Program zostanie uruchomiony ponownie. Czy chcesz kontynować?"))
                    {
                        // Loads the current config, overwrites only the connection string and
                        // system type, and saves it back before Restart so the new instance reads
                        // the chosen database.
                        I_ConfigSupervisor vrlConfigSupervisor = Cl_ApplicationMainFactory.GetModulesFactory().GetConfigSupervisor();
                        I_ConfigFile vrlConfig = vrlConfigSupervisor.LoadConfig();
                        vrlConfig.ConnectionString = vrlSelector.ConnectionString;
                        vrlConfig.SystemType = vrlSelector.SelectCompany.SelectedCompany.SystemType;
                        vrlConfigSupervisor.SaveConfig(vrlConfig);
                        System.Windows.Forms.Application.Restart();
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, including from loading or saving the config, is reported in a
                // message box rather than thrown to the caller.
                Cl_Message.Messages.Error(e.Message);
            }
        }

        protected void ExecuteScripts(string vrpConnectionString, E_SystemType vrpSystemType)
        {
            // Set before the summary runs; the callback later builds its launcher from
            // Cl_Connection.ConnectionString.
            new Cl_Initializer().InitializeConnectionString(vrpConnectionString, E_ConnectionType.ConnectionString);

            // Holding exactly Shift and Control, with no other modifier, skips all scripts; the
            // connection string above is still set.
            if (Control.ModifierKeys != (Keys.Shift | Keys.Control))
            {
                // The field is assigned before Execute runs this callback, and the callback and
                // the script handlers read it. It and the row of the running script are cleared
                // after Execute returns.
                vrcScriptsLoader = new Cl_Summary(vrcCommon, loader =>
                {
                    try
                    {
                        Cl_AppFrameScriptLauncher vrlScriptLauncher = new Cl_AppFrameScriptLauncher(vrpSystemType, Cl_Connection.ConnectionString);
                        // The progress total is the app-frame command count plus every script of
                        // the licenses for this system across all main programs, e.g. 3 commands
                        // and licenses with 2 and 4 scripts give 9.
                        vrcScriptsLoader.CreateProgress(0, vrlScriptLauncher.GetCurrentLicenseScripts().CommandList().Count() +
                                                           vrcMainPrograms.SelectMany(p => p.Module.GetLicenses()).Where(l => l.System == vrpSystemType)
                                                               .SelectMany(lic => lic.Scripts).Count());
                        // Both steps share one try, so a failure in the app-frame step stops the
                        // program scripts from running.
                        ExecuteAppFrameScripts(vrlScriptLauncher, vrpSystemType);
                        ExecuteProgramScripts(vrpSystemType);
                    }
                    catch (System.IO.FileNotFoundException)
                    {
                        // A missing script file gets its own message; both catch paths mark the
                        // summary interrupted through ExceptionOccured.
                        ScriptFileNotFound();
                    }
                    catch (Exception e)
                    {
                        ExceptionOccured("Wystąpił błąd:" + Environment.NewLine + e.Message);
                    }
                });
                vrcScriptsLoader.ColumnObjectCaption = "Skrypt";
                vrcScriptsLoader.CloseViewOnSuccess = true;
                vrcScriptsLoader.CanGenerateReport = false;
                vrcScriptsLoader.Execute();
                vrcScriptsLoader = null;
                vrcExecutingProgressInfo = null;
            }
        }

        /// <summary>
        /// Opens a row named after the script and keeps it in vrcExecutingProgressInfo so the
        /// after-handler or an error can finish it.
        /// </summary>
        private void BeforeExecutedScript(string vrpScript)
        {
            Cl_ProgressInfo vrlProgressInfo = vrcScriptsLoader.GenerateProgressInfo(vrpScript, "Trwa wykonywanie skryptu");
            vrcExecutingProgressInfo = vrlProgressInfo;
        }

        /// <summary>
        /// Needs a prior BeforeExecutedScript for the row; each completed script ends its row as Ok
        /// and advances the progress by one.
        /// </summary>
        private void AfterExecutedScript(string vrpScript)
        {
            vrcExecutingProgressInfo.Message = "Poprawnie wykonano skrypt";
            vrcScriptsLoader.EndProgressInfo(vrcExecutingProgressInfo, E_SummaryInfoType.Ok);
            vrcScriptsLoader.IncrementProgress();
        }

        private void ScriptFileNotFound()
        {
            ExceptionOccured("Nie znaleziono pliku ze skryptem");
        }

        /// <summary>
        /// If no script has started yet, a row with an empty name is made for the error; otherwise
        /// the message replaces that of the most recently started row, which is ended as Error.
        /// IsInterrupted then marks the run as stopped.
        /// </summary>
        private void ExceptionOccured(string vrpMessage)
        {
            if (vrcExecutingProgressInfo == null)
            {
                vrcExecutingProgressInfo = vrcScriptsLoader.GenerateProgressInfo(string.Empty, vrpMessage);
            }
            vrcExecutingProgressInfo.Message = vrpMessage;
            vrcScriptsLoader.EndProgressInfo(vrcExecutingProgressInfo, E_SummaryInfoType.Error);
            vrcScriptsLoader.IncrementProgress();
            vrcScriptsLoader.IsInterrupted = true;
        }

        private void ExecuteProgramScripts(E_SystemType vrpSystemType)
        {
            // The progress executer wraps the summary; the handlers go on it rather than on the
            // executer returned by the virtual factory.
            I_ProgressProgramScriptsExecuter vrlProgressProgramScriptsExecuter = new Cl_ProgressProgramScriptsExecuter(vrcScriptsLoader);
            I_ProgramScriptsExecuter vrlProgramScriptsExecuter = GetProgramScriptsExecuter(vrlProgressProgramScriptsExecuter);

            vrlProgressProgramScriptsExecuter.BeforeExecutedScript += (vrpSender, vrpArgs) => BeforeExecutedScript(vrpArgs.ScriptInfo);
            vrlProgressProgramScriptsExecuter.AfterExecutedScript += (vrpSender, vrpArgs) => AfterExecutedScript(vrpArgs.ScriptInfo);

            // Runs the program scripts of the main programs for the chosen system; the events
            // hooked above feed the progress rows.
            vrlProgramScriptsExecuter.ExecuteScripts(vrcMainPrograms, vrpSystemType);
        }

        private void ExecuteAppFrameScripts(Cl_AppFrameScriptLauncher vrpAppFrameScriptsLauncher, E_SystemType vrpSystemType)
        {
            Cl_AppFrameVersionHelper vrlAppFrameVersionHelper = new Cl_AppFrameVersionHelper(vrpSystemType);

            // Only an older app-frame version in the database triggers the scripts and migrations;
            // otherwise both are skipped.
            if (vrlAppFrameVersionHelper.IsOldAppFrameVersionInDatabase(true))
            {
                vrpAppFrameScriptsLauncher.BeforeExecutedScript += (vrpSender, vrpArgs) => BeforeExecutedScript(vrpArgs.ScriptInfo);
                vrpAppFrameScriptsLauncher.AfterExecutedScript += (vrpSender, vrpArgs) => AfterExecutedScript(vrpArgs.ScriptInfo);
                vrpAppFrameScriptsLauncher.ExecuteAppFrameScripts();

                // The latest version is saved after the scripts finish and before the migrations
                // run; an exception from the scripts skips both.
                vrlAppFrameVersionHelper.SaveLatestVersionInfo();
                I_MigratorRunner vrlMigratorRunner = Cl_ApplicationMainFactory.GetModulesFactory().GetApplicationFrameMigratorRunner();
                // Migrations report through the same row handlers as scripts.
                vrlMigratorRunner.BeforeExecutedMigration += (vrpSender, vrpArgs) => BeforeExecutedScript(vrpArgs.ScriptInfo);
                vrlMigratorRunner.AfterExecutedMigration += (vrpSender, vrpArgs) => AfterExecutedScript(vrpArgs.ScriptInfo);
                vrlMigratorRunner.MigrateToLatestVersion(Cl_Connection.ConnectionString);
                return;
            }

            // When the scripts are skipped, their count is passed to ReportProgress, so the bar
            // still covers the share of the total reserved for them.
            vrcScriptsLoader.ReportProgress(vrpAppFrameScriptsLauncher.GetCurrentLicenseScripts().CommandList().Count());
        }
    }
}
