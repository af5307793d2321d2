/*
 * Runs the shared base migration pipeline with migrations from the framework Migrations namespace,
 * logging through the application-frame logger.
 */
using elmeTia.Utilities.Log.AppFrameLogger;

namespace elmeTia.Utilities.DatabaseUpdate.FluentMigrator
{
	public class Cl_ApplicationFrameMigratorRunner : Cl_BaseMigrationRunner
	{
		public Cl_ApplicationFrameMigratorRunner()
		{
			Logger = Cl_AppFrameLogger.Logger;
		}

		protected override string RootNamespace
		{
			get { return "elmeTia.Utilities.DatabaseUpdate.FluentMigrator.Migrations"; }
		}
	}
}
