using FluentMigrator.VersionTableInfo;

namespace elmeTia.Utilities.DatabaseUpdate.FluentMigrator.Migrations
{
	/// <summary>
	/// The attribute makes FluentMigrator record applied migrations in this table instead of its
	/// default one.
	/// </summary>
	[VersionTableMetaData]
	public class Cl_VersionTable : DefaultVersionTableMetaData
	{
		public override string TableName
		{
			get { return "tb_ver_AppFrameVersionInfo"; }
		}

	}
}
