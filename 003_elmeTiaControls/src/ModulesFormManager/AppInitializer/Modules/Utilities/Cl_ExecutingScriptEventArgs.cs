/*
 * Event data raised before a main program's scripts run, carrying the found module and the system
 * type. A handler sets Cancel to true to skip that program.
 */
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Utilities.MultiSystem.Utilities;
using System;

namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules.Utilities
{
    public class Cl_ExecutingScriptEventArgs : EventArgs
    {
        public Cl_ExecutingScriptEventArgs(Cl_FoundModule<I_MainProgram> vrpMainProgramModule, E_SystemType vrpSystemType)
        {
            MainProgramModule = vrpMainProgramModule;
            SystemType = vrpSystemType;
        }

        /// <summary>
        /// Defaults to false, so the program's scripts run unless a handler sets it.
        /// </summary>
        public bool Cancel { get; set; }

        public Cl_FoundModule<I_MainProgram> MainProgramModule { get; private set; }

        public E_SystemType SystemType { get; private set; }
    }
}
