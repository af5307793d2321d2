/*
 * Builds a new config file from the global connection string, the program version and the system
 * type, then saves it through the config supervisor, advances one step and raises ModuleExecuted.
 */
namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules;

using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Utilities;
using elmeTia.Utilities.Configuration;


#pragma warning disable 1591

public class Cl_ConfigConnectionStringSystemSaverModule : Cl_BaseModule
{
    private readonly I_Common vrcCommon;

    public Cl_ConfigConnectionStringSystemSaverModule(I_Progress vrpProgress, I_Common vrpCommon)
        : base(vrpProgress)
    {
        this.vrcCommon = vrpCommon;
    }

    public override void Execute()
    {
        I_ConfigSupervisor vruConfigSupervisor = Cl_ApplicationMainFactory.GetModulesFactory().GetConfigSupervisor();

        I_ConfigFile vruConfigFile = vruConfigSupervisor.CreateConfig(Cl_Connection.ConnectionString, this.vrcCommon.ProgramVersion);

        vruConfigFile.SystemType = Cl_ProgramProperties.SystemType;
        // The program connection string is copied only when it is non-empty; otherwise the value
        // from CreateConfig is left as it is.
        if (!string.IsNullOrEmpty(Cl_Connection.ProgramConnectionstring))
        {
            vruConfigFile.ProgramConnectionString = Cl_Connection.ProgramConnectionstring;
        }

        vruConfigSupervisor.SaveConfig(vruConfigFile);

        this.IncrementProgress();

        this.AfterModuleExecuted();
    }

    public override string ModuleDisplayText => "Zapis konfiguracji bazy";
}
