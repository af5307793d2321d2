/*
 * Reads menu records from the tb_men_Menu table for the main-menu configuration.
 * GetDynamicQueryBuilder describes the table's columns once. Every list method starts a load query
 * from the inherited DynamicQueryBuilder, adds Where filters on guid, user id or both, and runs it
 * on the shared Cl_Connection.Connection.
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

	public class ClM_Menu : ClM_DynamicQueryBaseManager<ClE_Menu>
	{
		/// <summary>
		/// Maps each ClE_Menu property to a column of the table aliased "me". Id is the identity
		/// primary key. Description is the only column given an explicit name, me_desc.
		/// </summary>
		protected override Cl_DynamicQueryBuilder<ClE_Menu> GetDynamicQueryBuilder()
		{
			return
				new Cl_DynamicQueryCreator<ClE_Menu>("tb_men_Menu", "me")
					.AddColumn(c => c.Id).AsIdentity().AsPrimaryKey().EndCreateColumn()
					.AddColumn(c => c.Guid).EndCreateColumn()
					.AddColumn(c => c.UserId).EndCreateColumn()
					.AddColumn(c => c.Description, "me_desc").EndCreateColumn()
					.AddColumn(c => c.Available).EndCreateColumn()
					.AddColumn(c => c.Default).EndCreateColumn()
					.AddColumn(c => c.Order).EndCreateColumn()
					.AddUserInsertColumns()
					.AddUserUpdateColumns()
					.GetDynamicQuery();
		}


		public IEnumerable<ClE_Menu> MenuList(string vrpGuid)
		{
			return DynamicQueryBuilder.CreateLoadQuery()
					   .Where(g => g.Guid, vrpGuid)
					   .ExecuteScript(Cl_Connection.Connection);
		}
		/// <summary>
		/// An empty guid collection returns Enumerable.Empty without building or running a query.
		/// Any() enumerates the argument once before Where receives it.
		/// </summary>
		public IEnumerable<ClE_Menu> MenuList(IEnumerable<string> vrpComponentsGuids)
		{
			return vrpComponentsGuids.Any()
					   ? DynamicQueryBuilder.CreateLoadQuery()
										 .Where(g => g.Guid, vrpComponentsGuids)
										 .ExecuteScript(Cl_Connection.Connection)
					   : Enumerable.Empty<ClE_Menu>();
		}
		/// <summary>
		/// The user id and the guid collection are both added as conditions. An empty collection
		/// short-circuits to no results, whatever the user id.
		/// </summary>
		public IEnumerable<ClE_Menu> MenuList(int? vrpUserId, IEnumerable<string> vrpComponentsGuids)
		{
			return vrpComponentsGuids.Any()
					   ? DynamicQueryBuilder.CreateLoadQuery()
										 .Where(c => c.UserId, vrpUserId)
										 .Where(g => g.Guid, vrpComponentsGuids)
										 .ExecuteScript(Cl_Connection.Connection)
					   : Enumerable.Empty<ClE_Menu>();
		}
		public IEnumerable<ClE_Menu> MenuListByUserId(int vrpUserId)
		{
			return DynamicQueryBuilder.CreateLoadQuery()
					   .Where(c => c.UserId, vrpUserId)
					   .ExecuteScript(Cl_Connection.Connection);
		}

		public IEnumerable<ClE_Menu> MenuList(string vrpGuid, int vrpUserId)
		{
			return DynamicQueryBuilder.CreateLoadQuery()
					   .Where(c => c.UserId, vrpUserId)
					   .Where(g => g.Guid, vrpGuid)
					   .ExecuteScript(Cl_Connection.Connection);
		}

		/// <summary>
		/// No Where is added, so every row of the table is loaded.
		/// </summary>
		public IEnumerable<ClE_Menu> MenuList()
		{
			return DynamicQueryBuilder.CreateLoadQuery()
				.ExecuteScript(Cl_Connection.Connection);
		}
	}
}
