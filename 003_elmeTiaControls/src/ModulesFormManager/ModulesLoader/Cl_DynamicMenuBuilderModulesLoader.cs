/*
 * Finds menu builder modules through an injected loader and re-raises the finder's per-directory
 * loading event as OnLoaded, so callers can show progress while GetMenuBuilders scans. Count is
 * the number of directories registered for scanning, not the number of builders found.
 */
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.API.MainMenu;
using System;
using System.Collections.Generic;
using System.Linq;

namespace elmeTia.Controls.ModulesFormManager.ModulesLoader
{    
    public class Cl_DynamicMenuBuilderModulesLoader : I_MenuBuilderModulesLoader
    {
        private readonly I_ModulesLoader vrcMenuLoader;

        public event EventHandler<LoadingPathEventArgs> OnLoaded;

        public Cl_DynamicMenuBuilderModulesLoader(I_ModulesLoader vrpMenuLoader)
        {
            this.vrcMenuLoader = vrpMenuLoader;

            // Attached once, in the constructor; the finder, not this object, is passed on as
            // sender.
            vrpMenuLoader.ModulesFinder.OnLoadingPath += (vrpSender, vrpArgs) =>
            {
                if (this.OnLoaded != null) this.OnLoaded(vrpSender, vrpArgs);
            };
        }

        public IEnumerable<Cl_FoundModule<I_MenuBuilder>> GetMenuBuilders()
        {
            return this.vrcMenuLoader.LoadTypes<I_MenuBuilder>().ToList();
        }

        public int Count
        {
            get
            {
                return this.vrcMenuLoader.PathsCount;
            }
        }
    }
}
