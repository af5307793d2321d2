/*
 * Migrates a database, given by a connection string, to the latest version and raises events
 * before and after executed migrations. Handlers must be attached before MigrateToLatestVersion
 * runs to receive them.
 */
namespace elmeTia.Utilities.DatabaseUpdate
{
    using System;
    using System.Runtime.CompilerServices;
    using elmeTia.Utilities.Scripts;

    public interface I_MigratorRunner
    {
        int GetUpdatersCount();
        void MigrateToLatestVersion(string vrpConnectionString);
        event EventHandler<Cl_ScriptEventArgs> AfterExecutedMigration;
        event EventHandler<Cl_ScriptEventArgs> BeforeExecutedMigration;
    }
}
