/*
 * Loads the saved config and, when it holds both a system type and a connection string,
 * initializes the global connection and system type from it and logs the system. An incomplete
 * config is deleted and nothing is initialized. Either way, one step is advanced and
 * ModuleExecuted is raised.
 */
namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules;

using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Utilities;
using elmeTia.Utilities.Configuration;
using elmeTia.Utilities.Initializer;
using elmeTia.Utilities.Log.AppFrameLogger;
using elmeTia.Utilities.MultiSystem.Utilities;

public class Cl_ConfigLoaderModule : Cl_BaseModule
{
    private readonly Cl_Initializer vrcInitializer = new();
    private readonly I_Common vrcCommon;

    public Cl_ConfigLoaderModule(I_Progress vrpProgress, I_Common vrpCommon)
        : base(vrpProgress)
    {
        this.vrcCommon = vrpCommon;
    }

    public override void Execute()
    {
        var configSupervisor = Cl_ApplicationMainFactory.GetModulesFactory().GetConfigSupervisor();
        I_ConfigFile deserializedFile = configSupervisor.LoadConfig();

        // Both values are required; a file with a connection string but no system type counts as
        // incomplete and is deleted.
        if (deserializedFile.SystemType != null && deserializedFile.ConnectionString != null)
        {
            this.vrcInitializer.InitializeConnectionString(deserializedFile.ConnectionString, E_ConnectionType.ConnectionString);
            this.vrcInitializer.InitializeSystemType((E_SystemType) deserializedFile.SystemType);

            // The program connection string is optional and is set only when present.
            if (deserializedFile.ProgramConnectionString != null)
            {
                this.vrcInitializer.InitializeProgramConnectionString(deserializedFile.ProgramConnectionString, false);
            }

            // Only the system type is logged, not the connection string.
            Cl_AppFrameLogger.Logger.Info(
                $"Załadowano connectionstring. System {(E_SystemType) deserializedFile.SystemType}");
        }
        else
        {
            configSupervisor.DeleteConfig();
        }

        this.IncrementProgress();

        this.AfterModuleExecuted();
    }

    public override string ModuleDisplayText => "Łączenie z bazą danych";
}
