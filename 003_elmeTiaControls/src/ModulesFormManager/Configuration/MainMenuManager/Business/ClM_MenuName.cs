/*
 * Reads menu-name records from tb_men_MenuName in the same way as the other menu managers. The
 * column map is built once in GetDynamicQueryBuilder. Each list method narrows a load query by
 * guid, by user id or by both, then executes it on Cl_Connection.Connection.
 */
namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Business
{
	#region using directives

	using System.Collections.Generic;
	using System.Linq;

	using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Entity;
	using elmeTia.Utilities;
	using elmeTia.Utilities.DynamicQueryCreator;
	using elmeTia.Utilities.DynamicQueryCreator.BaseManager;

	#endregion

	public class ClM_MenuName : ClM_DynamicQueryBaseManager<ClE_MenuName>
	{
		/// <summary>
		/// The table is aliased "mn". Id is the identity primary key, and Guid, UserId and Name
		/// take no explicit column name.
		/// </summary>
		protected override Cl_DynamicQueryBuilder<ClE_MenuName> GetDynamicQueryBuilder()
		{
			return
				new Cl_DynamicQueryCreator<ClE_MenuName>("tb_men_MenuName", "mn")
					.AddColumn(c => c.Id).AsIdentity().AsPrimaryKey().EndCreateColumn()
					.AddColumn(c => c.Guid).EndCreateColumn()
					.AddColumn(c => c.UserId).EndCreateColumn()
					.AddColumn(c => c.Name).EndCreateColumn()
					.AddUserInsertColumns()
					.AddUserUpdateColumns()
					.GetDynamicQuery();
		}


		public IEnumerable<ClE_MenuName> MenuNameList(string vrpGuid)
		{
			return DynamicQueryBuilder.CreateLoadQuery()
					   .Where(g => g.Guid, vrpGuid)
					   .ExecuteScript(Cl_Connection.Connection);
		}
		/// <summary>
		/// If the guid collection is empty, the result is an empty sequence and the user id is
		/// never used. Otherwise rows are filtered on both user id and guid membership.
		/// </summary>
		public IEnumerable<ClE_MenuName> MenuNameList(int? vrpUserId, IEnumerable<string> vrpComponentsGuids)
		{
			return vrpComponentsGuids.Any()
					   ? DynamicQueryBuilder.CreateLoadQuery()
										 .Where(c => c.UserId, vrpUserId)
										 .Where(g => g.Guid, vrpComponentsGuids)
										 .ExecuteScript(Cl_Connection.Connection)
					   : Enumerable.Empty<ClE_MenuName>();
		}
		/// <summary>
		/// The Any() check skips the database entirely for an empty collection.
		/// </summary>
		public IEnumerable<ClE_MenuName> MenuNameList(IEnumerable<string> vrpComponentsGuids)
		{
			return vrpComponentsGuids.Any()
					   ? DynamicQueryBuilder.CreateLoadQuery()
										 .Where(g => g.Guid, vrpComponentsGuids)
										 .ExecuteScript(Cl_Connection.Connection)
					   : Enumerable.Empty<ClE_MenuName>();
		}
		public IEnumerable<ClE_MenuName> MenuNameListByUserId(int vrpUserId)
		{
			return DynamicQueryBuilder.CreateLoadQuery()
					   .Where(c => c.UserId, vrpUserId)
					   .ExecuteScript(Cl_Connection.Connection);
		}

		public IEnumerable<ClE_MenuName> MenuNameList(string vrpGuid, int vrpUserId)
		{
			return DynamicQueryBuilder.CreateLoadQuery()
					   .Where(c => c.UserId, vrpUserId)
					   .Where(g => g.Guid, vrpGuid)
					   .ExecuteScript(Cl_Connection.Connection);
		}

		/// <summary>
		/// Unfiltered: every row of tb_men_MenuName is returned.
		/// </summary>
		public IEnumerable<ClE_MenuName> MenuNameList()
		{
			return DynamicQueryBuilder.CreateLoadQuery()
				.ExecuteScript(Cl_Connection.Connection);
		}
	}
}
