/*
 * Sets the global desktop-application flag, advances one step and raises ModuleExecuted at once.
 */
namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules;

using elmeTia.Utilities;

#pragma warning disable 1591

public class Cl_DesktopAppInitModule : Cl_BaseModule
{
    public Cl_DesktopAppInitModule(I_Progress vrpProgress)
        : base(vrpProgress)
    {
    }

    public override void Execute()
    {
        Cl_ProgramProperties.IsDesktopApplication = true;

        this.IncrementProgress();

        this.AfterModuleExecuted();
    }

    public override string ModuleDisplayText => "Inicjowanie aplikacji desktopowej";
}
