/*
 * Creates a configuration from a connection string and program version, and saves, loads or
 * deletes one; ConfigPath is a read-only path string.
 */
namespace elmeTia.Utilities.Configuration
{
    using System.Runtime.CompilerServices;

    public interface I_ConfigSupervisor
    {
        I_ConfigFile CreateConfig(string vrpConnectionString, string vrpProgramVersion);
        void DeleteConfig();
        I_ConfigFile LoadConfig();
        void SaveConfig(I_ConfigFile vrpConfigFile);

        string ConfigPath { get; }
    }
}
