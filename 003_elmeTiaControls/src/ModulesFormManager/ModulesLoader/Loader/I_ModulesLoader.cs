/*
 * Loads modules of a requested type T as Cl_FoundModule<T>, reports a path count, and exposes an
 * I_ModulesFinder.
 */
using System.Collections.Generic;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;

namespace elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader
{
    public interface I_ModulesLoader
    {
        IEnumerable<Cl_FoundModule<T>> LoadTypes<T>();

        int PathsCount { get; }

        I_ModulesFinder ModulesFinder { get; }
    }
}
