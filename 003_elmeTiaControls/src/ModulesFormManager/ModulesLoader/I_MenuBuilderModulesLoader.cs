/*
 * Supplies the found I_MenuBuilder modules, each wrapped in Cl_FoundModule, raises OnLoaded with
 * LoadingPathEventArgs, and exposes an integer Count.
 */
using System;
using System.Collections.Generic;
using elmeTia.API.MainMenu;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;

namespace elmeTia.Controls.ModulesFormManager.ModulesLoader
{
    public interface I_MenuBuilderModulesLoader
    {
        event EventHandler<LoadingPathEventArgs> OnLoaded;

        IEnumerable<Cl_FoundModule<I_MenuBuilder>> GetMenuBuilders();

        Int32 Count { get; }
    }
}
