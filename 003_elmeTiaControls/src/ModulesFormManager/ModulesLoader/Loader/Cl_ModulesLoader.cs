/*
 * Builds the module search list at construction by asking each plugin directory finder for its
 * directories and registering every path with the shared finder. Loading, path count and the
 * finder itself are then passed through unchanged, and scanning starts only when LoadTypes is
 * called.
 */
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.PluginDirectoryFinder;
using System.Collections.Generic;
using System.Linq;

namespace elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader
{
    public class Cl_ModulesLoader : I_ModulesLoader
    {
        private readonly I_ModulesFinder vrcModulesFinder;

        public Cl_ModulesLoader(
            I_ModulesFinder vrpModulesFinder,
            IEnumerable<I_PluginDirFinder> vrpPluginsDirFinder)
        {
            this.vrcModulesFinder = vrpModulesFinder;

            foreach (var vrlPlugins in vrpPluginsDirFinder)
            {
                // Distinct removes repeats only within one finder's list and compares ordinally,
                // so "C:\App" and "c:\app", or a path returned by two finders, are registered and
                // scanned twice.
                var vrlPluginsDirs = vrlPlugins
                    .GetPluginsDirectories()
                    .Distinct()
                    .ToList();

                foreach (var vrlPath in vrlPluginsDirs)
                {
                    // The shown finders throw InvalidDataException for a missing directory, and
                    // nothing here catches it, so the constructor fails.
                    this.vrcModulesFinder.AddDirectory(vrlPath);
                }
            }
        }

        public IEnumerable<Cl_FoundModule<T>> LoadTypes<T>()
        {
            return this.vrcModulesFinder.LoadTypes<T>();
        }

        public int PathsCount
        {
            get
            {
                return this.vrcModulesFinder.PathsCount;
            }
        }

        public I_ModulesFinder ModulesFinder
        {
            get
            {
                return this.vrcModulesFinder;
            }
        }
    }
}
