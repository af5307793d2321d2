/*
 * Startup module that runs database scripts for the main programs unless the user holds Ctrl+Shift
 * during startup. It takes the programs from the main program getter and drops those the license
 * module marks as not licensed. It hands the rest to a standard executer that wraps a
 * progress-reporting executer bound to the splash view. The system type passed on comes from the
 * first remaining program's current license. ProgressCount counts scripts over all programs from
 * the getter, without the license filter.
 */
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;
using elmeTia.Controls.ModulesFormManager.AppInitializer.Modules.Utilities;
using elmeTia.Utilities.MultiSystem.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules
{
    public class Cl_ScriptsExecuterModule : Cl_BaseModule
    {
        readonly I_ModulesSplashView vrcView;
        readonly I_MainProgramGetterModule vrcMainProgramGetter;
        readonly I_ChooseDatabaseModule vrcChooseDatabaseModule;
        /// <summary>
        /// Optional; when null, no program is filtered out as unlicensed.
        /// </summary>
        readonly I_LicenseModule vrcLicenseModule;

        public Cl_ScriptsExecuterModule(I_ModulesSplashView vrpView,
            I_MainProgramGetterModule vrpMainProgramGetter,
            I_ChooseDatabaseModule vrpChooseDatabaseModule,
            I_LicenseModule vrpLicenseModule = null)
            :
            base(vrpView)
        {
            vrcChooseDatabaseModule = vrpChooseDatabaseModule;
            vrcMainProgramGetter = vrpMainProgramGetter;
            vrcView = vrpView;
            vrcLicenseModule = vrpLicenseModule;
        }

        public override void Execute()
        {
            // Only exactly Control plus Shift skips the scripts; a combination with more keys,
            // such as Ctrl+Shift+Alt, does not. The module still completes either way.
            if (Control.ModifierKeys != (Keys.Control | Keys.Shift))
            {
                var vlcPrograms = vrcMainProgramGetter.Programs;
                // ToList runs the filter once here, so Any and First work on the same materialized
                // list.
                vlcPrograms = RemoveNotLicensedMenuBuilders(vlcPrograms).ToList();
                if (vlcPrograms.Any())
                {
                    var vlcScriptsExecuter = new Cl_StandardProgramScriptsExecuter(
                        new Cl_ProgressProgramScriptsExecuter(
                            vrcView));
                    // Every program runs under the system of the first program's current license.
                    // The check that all programs share one system lives in GetScripts, which only
                    // ProgressCount calls.
                    vlcScriptsExecuter.ExecuteScripts(vlcPrograms, vlcPrograms.First().Module.GetCommonObject().CurrentLicense.System);
                }
            }
            AfterModuleExecuted();
        }

        protected virtual IEnumerable<Cl_FoundModule<I_MainProgram>> RemoveNotLicensedMenuBuilders(IEnumerable<Cl_FoundModule<I_MainProgram>> vrpMainPrograms)
        {
            if (vrcLicenseModule != null)
            {
                // Matching is by Path: a found module whose path equals any path in
                // NotLicensedPrograms is removed. Those paths are re-read for each program
                // checked.
                return vrpMainPrograms.Where(m => !vrcLicenseModule.NotLicensedPrograms.Select(mp => mp.Path).Contains(m.Path));
            }
            return vrpMainPrograms;
        }

        IEnumerable<string> GetScripts(IEnumerable<I_MainProgram> vrpMainPrograms)
        {
            // Every program must have a current license; a single null license throws before
            // anything is counted.
            if (vrpMainPrograms.Any(p => p.GetCommonObject().CurrentLicense == null))
                throw new ArgumentException("Należy zaincjalizować licencję");
            // Grouping by license system: more than one group, for example two programs on
            // different systems, throws.
            if (vrpMainPrograms.GroupBy(p => p.GetCommonObject().CurrentLicense.System).Count() > 1)
                throw new ArgumentException("Dla wszystkich programów powinien być ustawiony jeden system");

            // Flattens the script names of all current licenses; a name listed by two programs
            // appears twice.
            return vrpMainPrograms.SelectMany(c => c.GetCommonObject().CurrentLicense.Scripts);
        }

        public override int ProgressCount
        {
            // The total number of progress steps is the count of those script names; it throws
            // under the same conditions as GetScripts.
            get { return GetScripts(vrcMainProgramGetter.Programs.Select(m => m.Module)).Count(); }
        }

        public override string ModuleDisplayText
        {
            get { return "Wykonywanie skryptów"; }
        }
    }
}
