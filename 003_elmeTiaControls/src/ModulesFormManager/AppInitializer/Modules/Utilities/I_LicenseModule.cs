/*
 * Exposes the found main-program modules that are not licensed.
 */
namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules.Utilities
{
    using System.Collections.Generic;
    using ModulesLoader.Loader.DirectoryModulesLoader;
    using ModulesForm.Presenter;

    public interface I_LicenseModule
    {
        IEnumerable<Cl_FoundModule<I_MainProgram>> NotLicensedPrograms { get; }
    }
}
