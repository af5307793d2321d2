/*
 * Startup module with a settable list of found I_MainProgram modules and a read-only list of
 * loaded ones.
 */
namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules
{
    using System.Collections.Generic;
    using ModulesLoader.Loader.DirectoryModulesLoader;
    using ModulesForm.Presenter;

    public interface I_MainProgramGetterModule : I_StartAppModule
    {
        IEnumerable<Cl_FoundModule<I_MainProgram>> Programs { get; set; }

        IEnumerable<Cl_FoundModule<I_MainProgram>> LoadedMainPrograms { get; }
    }
}
