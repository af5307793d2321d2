/*
 * Holds one program configuration: the database connection strings, a linked server name, the
 * program id and version, and an optional system type.
 */
namespace elmeTia.Utilities.Configuration
{
    using MultiSystem.Utilities;
    using System.Runtime.CompilerServices;

    public interface I_ConfigFile
    {
        string ConnectionString { get; set; }
        string ERPLinekedServerName {get;set;}
        int ProgramId { get; set; }
        string ProgramConnectionString { get; set; }
        string ProgramVersion { get; set; }
        /// <summary>
        /// Nullable, so a configuration can hold no system type at all.
        /// </summary>
        E_SystemType? SystemType { get; set; }
    }
}
