/*
 * Makes FluentMigrator record applied migrations in tb_ver_AppFrameVersionInfo instead of its
 * default table; the attribute lets the runner's version-table scan find this class.
 */
using FluentMigrator.Runner.Conventions;
using FluentMigrator.Runner.Initialization;
using FluentMigrator.Runner.VersionTableInfo;
using Microsoft.Extensions.Options;

namespace elmeTia.Utilities.DatabaseUpdate.FluentMigrator.Migrations
{
	[VersionTableMetaData]
	public class Cl_VersionTable : DefaultVersionTableMetaData
	{
		public Cl_VersionTable(IConventionSet vrpConventionSet, IOptions<RunnerOptions> vrpRunnerOptions)
			: base(vrpConventionSet, vrpRunnerOptions)
		{
		}

		public override string TableName
		{
			get { return "tb_ver_AppFrameVersionInfo"; }
		}

	}
}
