/*
 * Reads the saved config, sets its ProgramId from the common object's current license, and saves
 * it back. The license must already be set, because CurrentLicense is read here.
 */
namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules;

using ModulesFactory;
using elmeTia.Utilities;
using elmeTia.Utilities.Configuration;


#pragma warning disable 1591

public class Cl_ConfigProgramIdSaverModule : Cl_BaseModule
{
    private readonly I_Common vrcCommon;

    public Cl_ConfigProgramIdSaverModule(I_Progress vrpProgress, I_Common vrpCommon)
        : base(vrpProgress)
    {
        this.vrcCommon = vrpCommon;
    }

    public override void Execute()
    {
        var configSupervisor = Cl_ApplicationMainFactory.GetModulesFactory().GetConfigSupervisor();
        I_ConfigFile deserializedConfig = configSupervisor.LoadConfig();

        // Read-modify-write keeps every other field the loaded file holds.
        deserializedConfig.ProgramId = this.vrcCommon.CurrentLicense.ProgramId;

        configSupervisor.SaveConfig(deserializedConfig);

        this.IncrementProgress();

        this.AfterModuleExecuted();
    }

    public override string ModuleDisplayText => "Zapis konfiguracji licencji";
}
