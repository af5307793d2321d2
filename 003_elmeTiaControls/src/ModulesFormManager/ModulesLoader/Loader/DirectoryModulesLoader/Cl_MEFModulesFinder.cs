/*
 * Finds plugin objects through MEF. For each registered directory, LoadTypes raises OnLoadingPath,
 * stores the directory's .dll and .exe list in a shared field, and GetModules builds a separate
 * catalog and container per file and collects its exports of the requested type. Each export is
 * paired with its directory, and the LoadingPathEventArgs defined here carries the path to
 * subscribers. Errors are logged and the failing file or directory is skipped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.IO;
using System.Linq;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities.Log.ExceptionHandler;

namespace elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader
{
    public class Cl_MEFModulesFinder : I_ModulesFinder
    {
        private readonly List<string> vrcPaths = new List<string>();
        private readonly Cl_EventLogHandler vrcExLogHandler = new Cl_EventLogHandler(new Cl_ProgramName());

        /// <summary>
        /// Assigned by LoadTypes just before each GetModules call. GetModules reads this field
        /// rather than its path argument, so it must be set first.
        /// </summary>
        private IEnumerable<string> vrcDllsToLoad;
        private List<object> vrlLoadedValues = new List<object>();

        public event EventHandler<LoadingPathEventArgs> OnLoadingPath;

        public Cl_MEFModulesFinder()
        {
            // Defaults to true, so the per-directory container is disposed after each directory
            // unless a caller turns this off.
            this.DisposeObjects = true;
        }

        public void AddDirectory(string vrpPath)
        {
            if (Directory.Exists(vrpPath) == false)
                throw new InvalidDataException("Podany katalog nie istnieje.");

            this.vrcPaths.Add(vrpPath);
        }

        public virtual IEnumerable<Cl_FoundModule<T>> LoadTypes<T>()
        {
            List<Cl_FoundModule<T>> vrlModulesLoaded = new List<Cl_FoundModule<T>>();
            foreach (var vrlPath in this.vrcPaths)
            {
                if (this.OnLoadingPath != null)
                {
                    this.OnLoadingPath(this, new LoadingPathEventArgs(vrlPath));
                }

                // GetDllsToLoad is an iterator, so no file access happens here; the directory is
                // read only when GetModules enumerates it inside the try below.
                this.vrcDllsToLoad = this.GetDllsToLoad(vrlPath);

                // Created before the try, so an exception from an overriding
                // CreateCompositionContainer is not caught and ends the whole scan.
                CompositionContainer vrlContainer = this.CreateCompositionContainer(vrlPath);
                try
                {
                    IEnumerable<T> vrlModules = this.GetModules<T>(vrlPath, vrlContainer);

                    foreach (var vrlModule in vrlModules)
                    {
                        try
                        {
                            vrlModulesLoaded.Add(new Cl_FoundModule<T>(vrlPath, vrlModule));
                        }
                        catch (System.Reflection.ReflectionTypeLoadException vrlRTLE)
                        {
                            this.vrcExLogHandler.HandleException(vrlRTLE.LoaderExceptions.First());
                        }
                        catch (Exception vrlEx)
                        {
                            this.vrcExLogHandler.HandleException(vrlEx);
                        }
                    }
                }
                catch (System.Reflection.ReflectionTypeLoadException vrlRTLE)
                {
                    // Only the first of the loader exceptions is logged.
                    this.vrcExLogHandler.HandleException(vrlRTLE.LoaderExceptions.First());
                }
                catch (Exception vrlEx)
                {
                    this.vrcExLogHandler.HandleException(vrlEx);
                }
                finally
                {
                    // Runs after failures too, so the container is released per directory whenever
                    // DisposeObjects is true.
                    if (this.DisposeObjects)
                    {
                        vrlContainer.Dispose();
                    }
                }
            }

            return vrlModulesLoaded;
        }

        private IEnumerable<string> GetDllsToLoad(string vrpPath)
        {
            // Extensions are lowercased before comparison, and a name containing "devexpress" in
            // any case is excluded; for example "DevExpress.Utils.dll" is skipped.
            var vrlFileExtensions = new[] { ".dll", ".exe" };
            var vrlIgnoredFiles = new[] { "devexpress" };
            var vrlFiles = Directory.EnumerateFiles(vrpPath)
                .Where(f => vrlFileExtensions.Contains(Path.GetExtension(f).ToLower()));

            foreach (var vrlFile in vrlFiles)
            {
                bool vrvlFileIgnored = false;
                foreach (var vrlIgnoredFile in vrlIgnoredFiles)
                {
                    if (Path.GetFileName(vrlFile).ToLower().Contains(vrlIgnoredFile))
                    {
                        vrvlFileIgnored = true;
                        break;
                    }
                }

                if (vrvlFileIgnored == false)
                {
                    yield return vrlFile;
                }
            }
        }

        /// <summary>
        /// Each file gets its own AssemblyCatalog and container, and all exports for T's contract
        /// are taken; a file that fails to load or compose is logged and skipped while exports from
        /// other files are kept.
        /// </summary>
        protected virtual IEnumerable<T> GetModules<T>(string vrpPath, CompositionContainer vrpContainer)
        {
            List<T> vrlModules = new List<T>();
            foreach (var DllToLoad in this.vrcDllsToLoad)
            {
                AggregateCatalog vrlCatalog = new AggregateCatalog();
                try
                {
                    vrlCatalog.Catalogs.Add(new AssemblyCatalog(DllToLoad));

                    CompositionContainer vrlDllContainer = new CompositionContainer(vrlCatalog);
                    vrlModules.AddRange(vrlDllContainer.GetExportedValues<T>());
                }
                catch (Exception vrlEx)
                {
                    this.vrcExLogHandler.HandleException(vrlEx);
                }
            }

            return vrlModules;
        }

        protected virtual CompositionContainer CreateCompositionContainer(string vrpPath)
        {
            AggregateCatalog vrlCatalog = new AggregateCatalog();

            return new CompositionContainer();
        }

        public int PathsCount
        {
            get
            {
                return this.vrcPaths.Count;
            }
        }

        public bool DisposeObjects { get; set; }
    }

    public class LoadingPathEventArgs : EventArgs
    {
        public LoadingPathEventArgs(string vrpLoadingPath)
        {
            this.LoadingPath = vrpLoadingPath;
        }

        public string LoadingPath { get; private set; }
    }
}
