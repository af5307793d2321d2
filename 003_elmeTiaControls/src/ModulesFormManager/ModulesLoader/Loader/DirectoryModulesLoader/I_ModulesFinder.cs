/*
 * Takes directories through AddDirectory and returns modules of any requested type T as
 * Cl_FoundModule<T> through LoadTypes. It also raises OnLoadingPath, reports PathsCount and
 * carries a settable DisposeObjects flag.
 */
using System;
using System.Collections.Generic;

namespace elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader
{
    public interface I_ModulesFinder
    {
        event EventHandler<LoadingPathEventArgs> OnLoadingPath;

        void AddDirectory(string vrpDirectory);

        IEnumerable<Cl_FoundModule<T>> LoadTypes<T>();

        Int32 PathsCount { get; }

        Boolean DisposeObjects { get; set; }
    }
}
