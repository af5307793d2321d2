/*
 * Reads menu-view records from tb_men_MenuView. GetDynamicQueryBuilder declares the columns,
 * including Data and Order. The list methods build load queries from that description, filtered by
 * guid, user id or both, and execute them on the shared Cl_Connection.Connection.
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

	public class ClM_MenuView : ClM_DynamicQueryBaseManager<ClE_MenuView>
	{
		/// <summary>
		/// The table is aliased "mv". Description maps to the explicitly named column mv_desc, and
		/// Id is the identity primary key.
		/// </summary>
		protected override Cl_DynamicQueryBuilder<ClE_MenuView> GetDynamicQueryBuilder()
		{
			return
				new Cl_DynamicQueryCreator<ClE_MenuView>("tb_men_MenuView", "mv")
					.AddColumn(c => c.Id).AsIdentity().AsPrimaryKey().EndCreateColumn()
					.AddColumn(c => c.Guid).EndCreateColumn()
					.AddColumn(c => c.UserId).EndCreateColumn()
					.AddColumn(c => c.Name).EndCreateColumn()
					.AddColumn(c => c.Description, "mv_desc").EndCreateColumn()
					.AddColumn(c => c.Data).EndCreateColumn()
					.AddColumn(c => c.Order).EndCreateColumn()
					.AddUserInsertColumns()
					.AddUserUpdateColumns()
					.GetDynamicQuery();
		}


		public IEnumerable<ClE_MenuView> MenuViewList(string vrpGuid)
		{
			return DynamicQueryBuilder.CreateLoadQuery()
					   .Where(g => g.Guid, vrpGuid)
					   .ExecuteScript(Cl_Connection.Connection);
		}
		/// <summary>
		/// With an empty guid collection this returns an empty sequence before any query is built.
		/// With a non-empty one, rows must match both the user id and one of the guids.
		/// </summary>
		public IEnumerable<ClE_MenuView> MenuViewList(int? vrpUserId, IEnumerable<string> vrpComponentsGuids)
		{
			return vrpComponentsGuids.Any()
					   ? DynamicQueryBuilder.CreateLoadQuery()
										 .Where(c => c.UserId, vrpUserId)
										 .Where(g => g.Guid, vrpComponentsGuids)
										 .ExecuteScript(Cl_Connection.Connection)
					   : Enumerable.Empty<ClE_MenuView>();
		}
		/// <summary>
		/// The guid collection goes straight to Where, with no Any() check before it.
		/// </summary>
		public IEnumerable<ClE_MenuView> MenuViewList(IEnumerable<string> vrpComponentsGuids)
		{
			return DynamicQueryBuilder.CreateLoadQuery()
					   .Where(g => g.Guid, vrpComponentsGuids)
					   .ExecuteScript(Cl_Connection.Connection);
		}
		public IEnumerable<ClE_MenuView> MenuViewListByUserId(int vrpUserId)
		{
			return DynamicQueryBuilder.CreateLoadQuery()
					   .Where(c => c.UserId, vrpUserId)
					   .ExecuteScript(Cl_Connection.Connection);
		}

		/// <summary>
		/// The user id and guid conditions are chained on one load query, so both apply.
		/// </summary>
		public IEnumerable<ClE_MenuView> MenuViewList(string vrpGuid, int vrpUserId)
		{
			return DynamicQueryBuilder.CreateLoadQuery()
					   .Where(c => c.UserId, vrpUserId)
					   .Where(g => g.Guid, vrpGuid)
					   .ExecuteScript(Cl_Connection.Connection);
		}

		/// <summary>
		/// Loads every row of the table, since no condition is added.
		/// </summary>
		public IEnumerable<ClE_MenuView> MenuViewList()
		{
			return DynamicQueryBuilder.CreateLoadQuery()
				.ExecuteScript(Cl_Connection.Connection);
		}
	}
}
