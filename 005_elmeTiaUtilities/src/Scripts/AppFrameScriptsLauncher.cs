/*
 * Runs the application frame's SQL setup scripts against a database. Cl_AppFrameScriptLauncher
 * picks the script list whose SystemTypes contain the configured system type and runs its commands
 * in order through Cl_ScriptExecutor, raising Before and After events around each command.
 * Cl_AppFrameScriptsExecuter decides whether to run at all. When it does, it runs the launcher,
 * then the migrator, then saves the version info, and it re-raises the events of both as its own.
 * Each script list is a fixed sequence of command texts read from resources.
 */
using elmeTia.Utilities.MultiSystem.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace elmeTia.Utilities.Scripts
{
    /// <summary>
    /// Carries a ready-made display message about one script.
    /// </summary>
    public class Cl_ScriptEventArgs : EventArgs
    {
        public Cl_ScriptEventArgs(string vrpScriptInfo)
        {
            ScriptInfo = vrpScriptInfo;
        }

        public string ScriptInfo { get; private set; }
    }

    /// <summary>
    /// Pairs a display name with the SQL text that is executed.
    /// </summary>
    public class Cl_AppFrameScript
    {
        public Cl_AppFrameScript(string vrpScriptName, string vrpCommand)
        {
            ScriptName = vrpScriptName;
            Command = vrpCommand;
        }

        public string ScriptName { get; set; }

        public string Command { get; set; }
    }

    public class Cl_AppFrameScriptLauncher : I_AppFrameScriptLauncher
    {
        private readonly E_SystemType vrcSystemType;
        private readonly string vrcConnectionString;
        public event EventHandler<Cl_ScriptEventArgs> AfterExecutedScript;
        public event EventHandler<Cl_ScriptEventArgs> BeforeExecutedScript;

        public Cl_AppFrameScriptLauncher(E_SystemType vrpSystemType, string vrpConnectionString)
        {
            vrcSystemType = vrpSystemType;
            vrcConnectionString = vrpConnectionString;
        }

        public void ExecuteAppFrameScripts()
        {
            // Null means no list claims this system type. SingleOrDefault would throw
            // InvalidOperationException if two lists claimed the same type; currently Subiekt and
            // Navireo map to the InsERT list and Nexo maps to the Nexo list.
            I_ScriptList vrlAppFrameScriptList = GetCurrentLicenseScripts();

            if (vrlAppFrameScriptList != null)
            {
                // One executor serves all scripts, but each command opens and closes its own
                // connection, so earlier scripts are not rolled back if a later one fails.
                Cl_ScriptExecutor vrlScriptExecutor = new Cl_ScriptExecutor(vrcConnectionString);

                // Scripts run in yield order. An exception from a command leaves the loop, so the
                // remaining scripts do not run and no After event is raised for the failing one.
                foreach (Cl_AppFrameScript vrlAppFrameScript in vrlAppFrameScriptList.CommandList())
                {
                    if (BeforeExecutedScript != null)
                        BeforeExecutedScript(this, new Cl_ScriptEventArgs("Uruchamianie skryptu: " + vrlAppFrameScript.ScriptName));

                    vrlScriptExecutor.ExecuteCommand(vrlAppFrameScript.Command);

                    if (AfterExecutedScript != null)
                        AfterExecutedScript(this, new Cl_ScriptEventArgs("Uruchomiono skrypt" + vrlAppFrameScript.ScriptName));
                }
            }
            else
            {
                // An unmatched system type runs no scripts and surfaces as ArgumentException.
                throw new ArgumentException("Nie można załadować skryptów dla podanego systemu.");
            }
        }

        public I_ScriptList GetCurrentLicenseScripts()
        {
            return GetScriptLists().SingleOrDefault(x => x.SystemTypes.Contains(vrcSystemType));
        }

        /// <summary>
        /// The order of the lists only matters to SingleOrDefault if two of them share a system
        /// type.
        /// </summary>
        private IEnumerable<I_ScriptList> GetScriptLists()
        {
            yield return new Cl_InsERTScriptList();
            yield return new Cl_NexoScriptList();
        }
    }

    public class Cl_AppFrameScriptsExecuter : I_AppFrameScriptsExecuter
    {
        private readonly Utilities.I_AppFrameVersionHelper vrcAppFrameVersionHelper;
        private readonly I_AppFrameScriptLauncher vrcAppFrameScriptLauncher;
        private readonly DatabaseUpdate.I_MigratorRunner vrcMigratorRunner;
        public event EventHandler<Cl_ScriptEventArgs> AfterExecutedScript;
        public event EventHandler<Cl_ScriptEventArgs> BeforeExecutedScript;

        public Cl_AppFrameScriptsExecuter(Utilities.I_AppFrameVersionHelper vrpAppFrameVersionHelper, I_AppFrameScriptLauncher vrpAppFrameScriptLauncher, DatabaseUpdate.I_MigratorRunner vrpMigratorRunner)
        {
            vrcAppFrameVersionHelper = vrpAppFrameVersionHelper;
            vrcAppFrameScriptLauncher = vrpAppFrameScriptLauncher;
            vrcMigratorRunner = vrpMigratorRunner;
        }

        public void ExecuteAppFrameScripts()
        {
            // This runs when the modifier keys are exactly Shift plus Alt (holding Ctrl as well
            // fails the equality), or when the version helper reports an older version in the
            // database.
            if (Control.ModifierKeys == (Keys.Shift | Keys.Alt) || vrcAppFrameVersionHelper.IsOldAppFrameVersionInDatabase(false))
            {
                vrcAppFrameScriptLauncher.AfterExecutedScript += AfterExecutedScriptMethod;
                vrcAppFrameScriptLauncher.BeforeExecutedScript += BeforeExecutedScriptMethod;

                // Scripts run before migrations, which use Cl_Connection.ConnectionString rather
                // than the launcher's own string. The version info is saved last, so a throw in
                // either step skips the save.
                vrcAppFrameScriptLauncher.ExecuteAppFrameScripts();

                vrcMigratorRunner.AfterExecutedMigration += AfterExecutedScriptMethod;
                vrcMigratorRunner.BeforeExecutedMigration += BeforeExecutedScriptMethod;

                vrcMigratorRunner.MigrateToLatestVersion(Cl_Connection.ConnectionString);

                vrcAppFrameVersionHelper.SaveLatestVersionInfo();
            }
        }

        /// <summary>
        /// Re-raises the event with this executer as sender in place of the original sender.
        /// </summary>
        private void AfterExecutedScriptMethod(object vrpSender, Cl_ScriptEventArgs vrpEventArgs)
        {
            if (AfterExecutedScript != null)
                AfterExecutedScript(this, vrpEventArgs);
        }

        private void BeforeExecutedScriptMethod(object vrpSender, Cl_ScriptEventArgs vrpEventArgs)
        {
            if (BeforeExecutedScript != null)
                BeforeExecutedScript(this, vrpEventArgs);
        }
    }

    /// <summary>
    /// The yield order is the execution order: shared frame scripts first, then department,
    /// supergroup and subgroup scripts, each followed by its Nexo variant.
    /// </summary>
    public class Cl_NexoScriptList : I_ScriptList
    {
        public IEnumerable<Cl_AppFrameScript> CommandList()
        {
            yield return new Cl_AppFrameScript("Szkielet Aplikacji", InsERTScripts.elmeTia_ApplicationFrame);
            yield return new Cl_AppFrameScript("Narzędzia", InsERTScripts.elmeTia_Utilities);
            yield return new Cl_AppFrameScript("Kontrolki", InsERTScripts.elmeTia_Controls);
            yield return new Cl_AppFrameScript("Kontrahenci", nexoScripts.elmeTia_CustomerNexo);
            yield return new Cl_AppFrameScript("Produkty", nexoScripts.elmeTia_ProductNexo);
            yield return new Cl_AppFrameScript("Oddziały", elmeTiaScripts.elmeTia_Department);
            yield return new Cl_AppFrameScript("OddziałyNexo", nexoScripts.elmeTia_DepartmentNexo);
            yield return new Cl_AppFrameScript("Nadgrupy", elmeTiaScripts.elmeTia_Supergroup);
            yield return new Cl_AppFrameScript("NadgrupyNexo", nexoScripts.elmeTia_SupergroupNexo);
            yield return new Cl_AppFrameScript("Podgrupy", elmeTiaScripts.elmeTia_Subgroup);
            yield return new Cl_AppFrameScript("PodgrupyNexo", nexoScripts.elmeTia_SubgroupNexo);
        }

        /// <summary>
        /// This list is chosen only for E_SystemType.Nexo.
        /// </summary>
        public IEnumerable<E_SystemType> SystemTypes
        {
            get
            {
                yield return E_SystemType.Nexo;
            }
        }
    }

    /// <summary>
    /// Like the Nexo list, this one starts with the three shared frame scripts; its system-specific
    /// scripts come from the InsERT resources.
    /// </summary>
    public class Cl_InsERTScriptList : I_ScriptList
    {
        public IEnumerable<Cl_AppFrameScript> CommandList()
        {
            yield return new Cl_AppFrameScript("Szkielet Aplikacji", InsERTScripts.elmeTia_ApplicationFrame);
            yield return new Cl_AppFrameScript("Narzędzia", InsERTScripts.elmeTia_Utilities);
            yield return new Cl_AppFrameScript("Kontrolki", InsERTScripts.elmeTia_Controls);
            yield return new Cl_AppFrameScript("Atrubyty", InsERTScripts.elmeTia_Attributes);
            yield return new Cl_AppFrameScript("Waluty", InsERTScripts.elmeTia_Currency);
            yield return new Cl_AppFrameScript("Kontrahenci", InsERTScripts.elmeTia_Customer);
            yield return new Cl_AppFrameScript("Oddziały", elmeTiaScripts.elmeTia_Department);
            yield return new Cl_AppFrameScript("OddziałyNavGT", InsERTScripts.elmeTia_DepartmentNavGT);
            yield return new Cl_AppFrameScript("Słowniki", InsERTScripts.elmeTia_Dictionary);
            yield return new Cl_AppFrameScript("Dokumenty", InsERTScripts.elmeTia_Document);
            yield return new Cl_AppFrameScript("Biblioteka dokumentów", InsERTScripts.elmeTia_FilesLibrary);
            yield return new Cl_AppFrameScript("Katalog obiektów", InsERTScripts.elmeTia_ObjectCatalog);
            yield return new Cl_AppFrameScript("Produkt", InsERTScripts.elmeTia_Product);
            yield return new Cl_AppFrameScript("Nadgrupy", elmeTiaScripts.elmeTia_Supergroup);
            yield return new Cl_AppFrameScript("NadgrupyNavGT", InsERTScripts.elmeTia_SupergroupNavGT);
            yield return new Cl_AppFrameScript("Podgrupy", elmeTiaScripts.elmeTia_Subgroup);
            yield return new Cl_AppFrameScript("PodgrupyNavGT", InsERTScripts.elmeTia_SubgroupNavGT);
            yield return new Cl_AppFrameScript("Tłumaczenia", InsERTScripts.elmeTia_Translation);
            yield return new Cl_AppFrameScript("Magazyny", InsERTScripts.elmeTia_Warehouse);
        }

        public IEnumerable<E_SystemType> SystemTypes
        {
            get
            {
                // Subiekt and Navireo share this single list, so no other list may also claim
                // either type.
                yield return E_SystemType.Subiekt;
                yield return E_SystemType.Navireo;
            }
        }
    }
}
