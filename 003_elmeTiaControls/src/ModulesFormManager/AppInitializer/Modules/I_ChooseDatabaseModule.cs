/*
 * Startup module that reports through DatabaseSelected whether a database was chosen.
 */
namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules
{
    public interface I_ChooseDatabaseModule : I_StartAppModule
    {
        bool DatabaseSelected { get; }
    }
}
