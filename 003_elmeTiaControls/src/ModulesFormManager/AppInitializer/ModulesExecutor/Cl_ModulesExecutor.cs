/*
 * Runs a list of start-up modules one at a time, driving a splash view's progress bar and logging
 * each module's start, duration and errors. Both entry points append the modules to a pending
 * list, hook their ModuleExecuted and ModuleError events and size the progress bar. A module
 * leaves the list only when it raises ModuleExecuted. In async mode that event starts the next
 * module on a new STA thread, and an empty list raises ModulesExecuted; in sync mode a loop takes
 * the head of the list until the list is empty or a break is requested.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using elmeTia.Controls.ModulesFormManager.AppInitializer.Modules;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;
using elmeTia.Utilities.Initializer;
using elmeTia.Utilities.Log.AppFrameLogger;

namespace elmeTia.Controls.ModulesFormManager.AppInitializer.ModulesExecutor
{
    public class Cl_ModulesExecutor : I_ModulesExecutor
    {
        private readonly I_ModulesSplashView vrcModulesSplashView;
        private readonly List<I_StartAppModule> vrcModulesToExecute = new List<I_StartAppModule>();
        private readonly Cl_Initializer vrcInitializer = new Cl_Initializer();
        /// <summary>
        /// Each worker thread holds this lock for the whole module run, so modules started by
        /// ExecuteModuleAsync never overlap.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// The progress value captured when the current module started; ModuleExecuted adds the
        /// module's ProgressCount to it.
        /// </summary>
        private int vrcRememberProgress;
        private bool vrcShowProgress;
        /// <summary>
        /// One stopwatch is shared by all modules, which works because only one module runs at a
        /// time.
        /// </summary>
        private Stopwatch vrcStopwatch;
        private bool vrcAsync;

        public event EventHandler ModuleError;
        public event EventHandler ModulesExecuted;

        public Cl_ModulesExecutor(I_ModulesSplashView vrpModulesSplashView)
        {
            vrcModulesSplashView = vrpModulesSplashView;
        }

        public void ExecuteModules(IEnumerable<I_StartAppModule> vrpModules, bool vrpShowProgress)
        {
            vrcAsync = true;

            InitModules(vrpModules, vrpShowProgress);
            ExecuteModuleAsync(GetNextModule());
        }

        public void ExecuteModulesSync(IEnumerable<I_StartAppModule> vrpModules, bool vrpShowProgress)
        {
            vrcAsync = false;
            BreakSyncExecutingModules = false;

            InitModules(vrpModules, vrpShowProgress);

            while (vrcModulesToExecute.Any())
            {
                var lModule = GetNextModule();

                ExecuteModule(lModule);

                if (BreakSyncExecutingModules)
                {
                    break;
                }
            }

            // BreakSyncExecutingModules is reset at the start of each synchronous run, so a break
            // only stops the run in which it was requested.
            if (BreakSyncExecutingModules)
            {
                // Przerwano wykonywanie metody
                return;
            }

            if (ModulesExecuted != null)
            {
                ModulesExecuted(this, new EventArgs());
            }
        }

        public void BreakExecutingModules()
        {
            BreakSyncExecutingModules = true;
        }

        private void InitModules(IEnumerable<I_StartAppModule> vrpModules, bool vrpShowProgress)
        {
            // Materialises the input once, so the event handlers and the pending list see the same
            // module objects.
            var lModules = vrpModules as IList<I_StartAppModule> ?? vrpModules.ToList();

            foreach (var lModule in lModules)
            {
                lModule.ModuleExecuted += ModuleExecuted;

                lModule.ModuleError += delegate (object vrpSender, EventArgs vrpArgs)
                {
                    if (ModuleError != null)
                    {
                        ModuleError(vrpSender, vrpArgs);
                    }
                };
            }

            // Appended rather than replaced, so modules still pending from an earlier call run
            // first.
            vrcModulesToExecute.AddRange(lModules);
            vrcShowProgress = vrpShowProgress;

            InitProgress();
        }

        private void InitProgress()
        {
            if (!vrcShowProgress)
            {
                vrcModulesSplashView.CreateProgress(0, 0);
                return;
            }

            var lModules = vrcModulesToExecute.ToList();

            // Each module takes one step when it starts plus its ProgressCount when it is done;
            // for example, modules with ProgressCount 3 and 0 give a maximum of 3 + 0 + 2 = 5.
            vrcModulesSplashView.CreateProgress(
                0,
                lModules.Sum(m => m.ProgressCount) + lModules.Count());
        }

        private void ModuleExecuted(object vrpSender, EventArgs vrpEventArgs)
        {
            var lModule = (I_StartAppModule)vrpSender;

            // zakończono czasomierz wykonywania modułu
            EndStopwatch(lModule);

            if (lModule.CanIncrementProgress && vrcShowProgress)
            {
                // Example: the first module moved Progress from 0 to 1 at its start and has
                // ProgressCount 3, so Progress becomes 4; the next module's start then gives 5. A
                // module with CanIncrementProgress false keeps only its start step.
                if (vrcRememberProgress + lModule.ProgressCount != vrcModulesSplashView.Progress)
                {
                    vrcModulesSplashView.Progress = vrcRememberProgress + lModule.ProgressCount;
                }
            }

            // usunięto procedurę z listy procedur oczekujących na odpalenie
            vrcModulesToExecute.Remove(lModule);

            if (vrcAsync)
            {
                // This runs on whatever thread raised ModuleExecuted; the new thread waits on the
                // lock while an earlier module still holds it.
                ExecuteModuleAsync(GetNextModule());
            }
        }

        public I_StartAppModule GetNextModule()
        {
            return vrcModulesToExecute.FirstOrDefault();
        }

        public void ExecuteModuleAsync(I_StartAppModule vrpModule)
        {
            var lModule = vrpModule;

            var lThread = new Thread(delegate () 
            {
                lock (_syncObject)
                {
                    // A null module means the pending list was empty, so the whole run has
                    // finished.
                    if (lModule != null)
                    {
                        ExecuteModule(lModule);
                    }
                    else
                    {
                        if (ModulesExecuted != null)
                        {
                            ModulesExecuted(this, new EventArgs());
                        }
                    }
                }
            });

            // The apartment state has to be set before Start, since it cannot be changed once the
            // thread is running.
            lThread.SetApartmentState(ApartmentState.STA);
            lThread.Start(); // uruchomienie wątku
        }

        private void ExecuteModule(I_StartAppModule vrpModule)
        {
            try
            {
                if (vrcShowProgress)
                {
                    // Counts the module's start step before Execute; vrcRememberProgress records
                    // this value.
                    vrcModulesSplashView.Progress++;
                    vrcRememberProgress = vrcModulesSplashView.Progress;
                }

                // komunikat
                vrcModulesSplashView.ChangeProgressText(vrpModule.ModuleDisplayText);

                Cl_AppFrameLogger.Logger.Trace(string.Format("Program {0}: Rozpoczęcie wykonywania modułu '{1}'", vrcModulesSplashView.ProgramName, vrpModule.ModuleDisplayText));

                // Ustawienie czasomierza wykonywania modułu
                StartStopwatch();

                vrpModule.Execute();
            }
            catch (Exception lException)
            {
                // On failure this stops the timer and logs the duration. The exception is reported
                // through ModuleError, with the exception itself as sender, and is not rethrown.
                EndStopwatch(vrpModule);

                Cl_AppFrameLogger.Logger.Error(lException);

                if (ModuleError != null)
                {
                    ModuleError(lException, EventArgs.Empty);
                }
            }
        }

        private bool BreakSyncExecutingModules { get; set; }

        /// <summary>
        /// Ustawia pomiar czasu wykonywania modułu
        /// </summary>
        private void StartStopwatch()
        {
            vrcStopwatch = Stopwatch.StartNew();
        }

        /// <summary>
        /// Metoda kończy pomiar czasu wykonywania modułu i 
        /// zapisuje czas wykonywania do logu
        /// </summary>
        /// <param name="vrpStartAppModule"></param>
        private void EndStopwatch(I_StartAppModule vrpStartAppModule)
        {
            vrcStopwatch.Stop();

            // Placeholder {3} is the elapsed time and {4} a line break, so the duration leads the
            // log entry.
            Cl_AppFrameLogger.Logger
                .Info(string.Format("{3} - czas wykonania modułu{4}Program {0} {1}, moduł: '{2}'", vrcModulesSplashView.ProgramName, vrcModulesSplashView.ProgramVersion, vrpStartAppModule.ModuleDisplayText, vrcStopwatch.Elapsed, Environment.NewLine));
        }
    }
}
