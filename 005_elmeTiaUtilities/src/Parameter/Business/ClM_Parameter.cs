/*
 * Loads and saves parameter definitions (ClE_Parameter) for one program through a dynamic query
 * builder that GetDynamicQueryBuilder configures against table tb_par_Parameter. Each public
 * operation has an overload that uses the shared Cl_Connection.Connection and one that takes an
 * explicit connection. The user captured at construction is given to the query creator whenever
 * its id is nonzero. Saving picks insert or update from the entity's Id.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using elmeTia.Utilities.DynamicQueryCreator;
using elmeTia.Utilities.DynamicQueryCreator.BaseManager;
using elmeTia.Utilities.Parameter.Entity;
using elmeTia.Utilities.User;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Utilities.Parameter.Business
{
	public class ClM_Parameter : ClM_DynamicQueryBaseManager<ClE_Parameter>
	{
		/// <summary>
		/// User data handed to the query creator in GetDynamicQueryBuilder. An id of 0 means no
		/// custom user is set.
		/// </summary>
		private readonly string vrcFirstUserName;
		private readonly string vrcLastUserName;
		private readonly int vrcUserId;

		public ClM_Parameter(int vrpUserId, string vrpFirstUserName, string vrpLastUserName)
		{
			vrcFirstUserName = vrpFirstUserName;
			vrcUserId = vrpUserId;
			vrcLastUserName = vrpLastUserName;
		}

		/// <summary>
		/// Takes the current program user from Cl_ProgramProperties.User.
		/// </summary>
		public ClM_Parameter()
			: this(Cl_ProgramProperties.User.Id, Cl_ProgramProperties.User.FirstName, Cl_ProgramProperties.User.LastName)
		{ }

		public IEnumerable<ClE_Parameter> LoadParameters(int vrpProgramId)
		{
			return LoadParameters(Cl_Connection.Connection, vrpProgramId);
		}

		public IEnumerable<ClE_Parameter> LoadParameters(SqlConnection vrpConnection, int vrpProgramId)
		{
			// Returns every definition whose ProgramId matches, or an empty sequence when none
			// does.
			return DynamicQueryBuilder.CreateLoadQuery().Where<int>(p => p.ProgramId, vrpProgramId).ExecuteScript(vrpConnection);
		}

		public void UpdateParameter(ClE_Parameter vrpParameter)
		{
			UpdateParameter(Cl_Connection.Connection, vrpParameter);
		}

		public ClE_Parameter LoadParameter(SqlConnection vrpConnection, string vrpParameterName, int vrpProgramId)
		{
			// SingleOrDefault yields null when no row has this name and program id, and throws if
			// more than one row matches.
			return DynamicQueryBuilder.CreateLoadQuery().Where<int>(p => p.ProgramId, vrpProgramId).Where<string>(p => p.Name, vrpParameterName).ExecuteScript(vrpConnection)
			                          .SingleOrDefault();
		}

		public void UpdateParameter(SqlConnection vrpConnection, ClE_Parameter vrpParameter)
		{
			// An Id of 0 is the entity default for a definition that has never been stored, so it
			// is inserted. Any other Id updates the row with that primary key.
			if (vrpParameter.Id == 0)
			{
				DynamicQueryBuilder.CreateSaveQuery().ExecuteScript(vrpConnection, vrpParameter);
			}
			else
			{
				DynamicQueryBuilder.CreateUpdateByPrimaryQuery().ExecuteScript(vrpConnection, vrpParameter);
			}
		}

		#region Implementation of ClM_DynamicQueryBaseManager<ClE_Parameter>

		protected override Cl_DynamicQueryBuilder<ClE_Parameter> GetDynamicQueryBuilder()
		{
			var vrlCreator = new Cl_DynamicQueryCreator<ClE_Parameter>("tb_par_Parameter",
				"pa", true);
			// With user id 0, no custom user is set and the creator keeps its own default.
			if (vrcUserId != 0)
			{
				vrlCreator.SetCustomUser(new Cl_User(vrcUserId, vrcFirstUserName, vrcLastUserName,
					"Sym", string.Empty, "", "", "", ""));
			}
			// Id is the identity primary key. Description and ProgramId get the explicit column
			// names pa_desc and pa_prid. ValueType is a nullable byte. AllowNullValue is not
			// mapped, so it is never read from or written to the table.
			return vrlCreator
				.AddColumn<int>(c => c.Id).AsIdentity().AsPrimaryKey().EndCreateColumn()
				.AddColumn<string>(c => c.Name).EndCreateColumn()
				.AddColumn<string>(c => c.DefaultValue).EndCreateColumn()
				.AddColumn<string>(c => c.Description, "pa_desc").EndCreateColumn()
				.AddColumn<int>(c => c.ProgramId, "pa_prid").EndCreateColumn()
                .AddColumn<byte>(c => c.Type).EndCreateColumn()
                .AddColumn<byte>(c => c.Level).EndCreateColumn()
                .AddColumn<byte?>(c => c.ValueType).EndCreateColumn()
                .AddColumn<string>(c => c.ValidationRule).EndCreateColumn()
				.AddUserInsertColumns()
				.AddUserUpdateColumns()
				.GetDynamicQuery();
		}

		#endregion
	}
}
