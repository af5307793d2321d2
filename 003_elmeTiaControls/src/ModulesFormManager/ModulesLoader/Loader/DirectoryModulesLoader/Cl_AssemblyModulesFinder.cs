/*
 * Discovers plugin objects by reflection. For each registered directory, LoadTypes raises
 * OnLoadingPath, then GetModules loads every top-level .dll and .exe, keeps concrete types
 * implementing the requested interface and creates each with its parameterless constructor.
 * Failures at each stage are logged and skipped, so one bad file, type or constructor does not
 * stop the rest. Each instance is returned paired with the directory it came from.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities.Log.ExceptionHandler;

namespace elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader
{
    public class Cl_AssemblyModulesFinder : I_ModulesFinder
    {
        public event EventHandler<LoadingPathEventArgs> OnLoadingPath;

        /// <summary>
        /// Kept in insertion order; duplicates stay and are scanned once per entry.
        /// </summary>
        private readonly List<string> vrcPaths = new List<string>();
        private readonly Cl_EventLogHandler vrcExLogHandler = new Cl_EventLogHandler(new Cl_ProgramName());

        /// <summary>
        /// Existence is checked only now; a directory removed later makes the file listing throw in
        /// LoadTypes, where it is logged and that directory is skipped.
        /// </summary>
        public void AddDirectory(string vrpDirectory)
        {
            if (!Directory.Exists(vrpDirectory))
                throw new InvalidDataException("Podany katalog nie istnieje.");
            this.vrcPaths.Add(vrpDirectory);
        }

        /// <summary>
        /// Every call rescans all directories and creates new instances, with nothing cached. With
        /// no directories added, the result is an empty list.
        /// </summary>
        public IEnumerable<Cl_FoundModule<T>> LoadTypes<T>()
        {
            List<Cl_FoundModule<T>> vrlModules = new List<Cl_FoundModule<T>>();
            foreach (var vrlPath in this.vrcPaths)
            {
                // Raised before the directory is read, so subscribers see the path even when
                // loading it then fails.
                if (this.OnLoadingPath != null)
                {
                    this.OnLoadingPath(this, new LoadingPathEventArgs(vrlPath));
                }
                try
                {
                    IEnumerable<T> vrlTypes = this.GetModules<T>(vrlPath);
                    foreach (var vrlType in vrlTypes)
                    {
                        try
                        {
                            vrlModules.Add(new Cl_FoundModule<T>(vrlPath, vrlType));
                        }
                        catch (Exception vrlEx)
                        {
                            this.vrcExLogHandler.HandleException(vrlEx);
                        }
                    }
                }
                catch (Exception vrlEx)
                {
                    this.vrcExLogHandler.HandleException(vrlEx);
                }
            }

            return vrlModules;
        }

        protected virtual IEnumerable<T> GetModules<T>(string vrpPath)
        {
            // Only top-level files are listed. Names starting with "elmetia." are skipped, and the
            // prefix and extension checks ignore case.
            var vrlDllPaths = Directory.EnumerateFiles(vrpPath)
                .Where(p => !Path.GetFileName(p).ToLower().StartsWith("elmetia."))
                .Where(p => p.ToLower().EndsWith(".dll") || p.ToLower().EndsWith(".exe"));
            var vrlAssemblies = new List<Assembly>();
            foreach (var vrlPath in vrlDllPaths)
            {
                try
                {
                    var vrlAss = Assembly.LoadFile(vrlPath);
                    vrlAssemblies.Add(vrlAss);
                }
                catch (Exception vrlEx)
                {
                    this.vrcExLogHandler.HandleException(vrlEx);
                }
            }

            var vrlTypes = new List<Type>();
            foreach (var vrlAss in vrlAssemblies)
            {
                try
                {
                    // Matching uses the interface's full name, not type identity: if a same-named
                    // interface comes from another assembly, the type matches but the cast below
                    // throws and is logged.
                    var vrlTypesFromAssembly = vrlAss.GetTypes().Where(t => t.GetInterface(typeof(T).FullName) != null && !t.IsAbstract && !t.IsInterface);
                    vrlTypes.AddRange(vrlTypesFromAssembly);
                }
                catch(ReflectionTypeLoadException vrlEx)
                {
                    // Types that did load are still in the exception's Types array, with null for
                    // the rest, so an assembly with a broken dependency can still contribute
                    // modules.
                    var vrlTypesFromAssembly = vrlEx.Types.Where(t => t != null && t.GetInterface(typeof(T).FullName) != null && !t.IsAbstract && !t.IsInterface);
                    vrlTypes.AddRange(vrlTypesFromAssembly);
                    this.vrcExLogHandler.HandleException(vrlEx);
                }
                catch (Exception vrlEx)
                {
                    this.vrcExLogHandler.HandleException(vrlEx);
                }
            }

            var vrlPrograms = new List<T>();
            foreach (var vrlType in vrlTypes)
            {
                try
                {
                    // Needs a public parameterless constructor; a type without one, or whose
                    // constructor throws, is logged and left out.
                    vrlPrograms.Add((T)Activator.CreateInstance(vrlType));
                }
                catch (Exception vrlEx)
                {
                    this.vrcExLogHandler.HandleException(vrlEx);
                }
            }

            return vrlPrograms;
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

    /// <summary>
    /// Pairs a found module instance with the directory it was loaded from.
    /// </summary>
    public class Cl_FoundModule<T>
    {
        public Cl_FoundModule(string vrpPath, T vrpModule)
        {
            this.Path = vrpPath;
            this.Module = vrpModule;
        }

        public string Path { get; private set; }
        public T Module { get; private set; }
    }
}
