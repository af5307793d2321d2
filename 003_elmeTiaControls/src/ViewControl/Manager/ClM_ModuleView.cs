/*
 * Saves and loads module-view rows, including a binary default-data blob, through
 * sp_vwi_ModuleViewSave and sp_vwi_ModuleViewLoad. Each operation comes in three overloads that
 * chain downward. The entity-only form picks a connection source, the string form opens a
 * connection and disposes it afterwards, and the SqlConnection form binds the parameters and runs
 * the procedure. The SqlConnection forms expect a connection that is already open. The instance
 * holds only the connection string chosen at construction, which is empty when the parameterless
 * constructor is used.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using elmeTia.Controls.ViewControl.Entity;
using elmeTia.Utilities;

namespace elmeTia.Controls.ViewControl.Manager
{
	public class ClM_ModuleView
	{
		#region fields private

		/// <summary>
		/// An empty string means none was given. The entity-only overloads then fall back to
		/// Cl_Connection.Connection.
		/// </summary>
		private readonly string vrcConnectionString;

		#endregion

		#region constructors

		/// <summary>
		/// Leaves the string empty, so the entity-only overloads go through
		/// Cl_Connection.Connection.
		/// </summary>
		public ClM_ModuleView ()
		{
			vrcConnectionString = String.Empty;
		}

		public ClM_ModuleView (string vrpConnectionString)
		{
			vrcConnectionString = vrpConnectionString;
		}

		#endregion

		#region public functions

		public void ModuleViewSave (ClE_ModuleView vrpModuleView)
		{
			// The check compares with String.Empty and does not test for null. A null string
			// passed to the other constructor therefore takes the else branch.
			if (vrcConnectionString == String.Empty)
			{
				ModuleViewSave(Cl_Connection.Connection, vrpModuleView);
			}
			else
			{
				ModuleViewSave(vrcConnectionString, vrpModuleView);
			}
		}

		public void ModuleViewSave (string vrpConnectionString, ClE_ModuleView vrpModuleView)
		{
			// The connection lives only for this one save and is disposed even if the procedure
			// call throws.
			using (SqlConnection vlConnection = new SqlConnection (vrpConnectionString))
			{
				vlConnection.Open ();
				ModuleViewSave (vlConnection, vrpModuleView);
			}
		}

		public void ModuleViewSave (SqlConnection vrpConnection, ClE_ModuleView vrpModuleView)
		{
			SqlCommand vlCommand = new SqlCommand("sp_vwi_ModuleViewSave")
			                       	{
			                       		CommandType = System.Data.CommandType.StoredProcedure
			                       	};

			SqlParameter vlParameterId = new SqlParameter("@mv_id", System.Data.SqlDbType.Int)
			{
				Direction = System.Data.ParameterDirection.InputOutput,
			};

			SqlParameter vlParameterModuleId = new SqlParameter("@mv_md_id", System.Data.SqlDbType.Int)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterParentName = new SqlParameter("@mv_parentname", System.Data.SqlDbType.VarChar)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterControlName = new SqlParameter("@mv_gridcontrolname", System.Data.SqlDbType.VarChar)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterName = new SqlParameter("@mv_name", System.Data.SqlDbType.VarChar)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			// VarBinary carries the DefaultData byte array as is. ModuleViewLoad maps the same
			// column back with a direct byte[] cast.
			SqlParameter vlParameterDefaultData = new SqlParameter("@mv_defaultdata", System.Data.SqlDbType.VarBinary)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterUserId = new SqlParameter("@mv_userid", System.Data.SqlDbType.Int)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterEditing = new SqlParameter("@edit", System.Data.SqlDbType.Bit)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			vlCommand.Parameters.Add(vlParameterId);
			vlCommand.Parameters.Add(vlParameterModuleId);
			vlCommand.Parameters.Add(vlParameterParentName);
			vlCommand.Parameters.Add(vlParameterControlName);
			vlCommand.Parameters.Add(vlParameterName);
			vlCommand.Parameters.Add(vlParameterDefaultData);
			vlCommand.Parameters.Add(vlParameterUserId);
			vlCommand.Parameters.Add(vlParameterEditing);

			vlCommand.Connection = vrpConnection;

			vlParameterId.Value = vrpModuleView.Id;
			vlParameterModuleId.Value = vrpModuleView.ModuleId;
			vlParameterParentName.Value = vrpModuleView.ParentName;
			vlParameterControlName.Value = vrpModuleView.GridControlName;
			vlParameterName.Value = vrpModuleView.Name;
			vlParameterDefaultData.Value = vrpModuleView.DefaultData;
			vlParameterUserId.Value = vrpModuleView.UserId;
			// Any non-zero Id sends true for @edit, including a negative one; only 0 sends false.
			vlParameterEditing.Value = vrpModuleView.Id != 0;

			vlCommand.ExecuteNonQuery();

			// Read back only after execution. A NULL output makes Convert.ToInt32 throw and leaves
			// Id unchanged.
			vrpModuleView.Id = Convert.ToInt32(vlParameterId.Value);
		}

		/// <summary>
		/// Uses the same connection selection as ModuleViewSave and returns every matching row in a
		/// new list.
		/// </summary>
		public List<ClE_ModuleView> ModuleViewLoad (int vrpId, int vrpModuleId, string vrpParentName, string vrpGridControlName, string vrpName)
		{
			if (vrcConnectionString == String.Empty)
			{
				return ModuleViewLoad (Cl_Connection.Connection, vrpId, vrpModuleId, vrpParentName, vrpGridControlName, vrpName);
			}
			else
			{
				return ModuleViewLoad (vrcConnectionString, vrpId, vrpModuleId, vrpParentName, vrpGridControlName, vrpName);
			}
		}

		public List<ClE_ModuleView> ModuleViewLoad (string vrpConnectionString, int vrpId, int vrpModuleId, string vrpParentName, string vrpGridControlName, string vrpName)
		{
			using (SqlConnection vlConnection = new SqlConnection (vrpConnectionString))
			{
				vlConnection.Open ();
				// The inner call builds the whole list before it returns, so disposing the
				// connection afterwards leaves the result intact.
				return ModuleViewLoad (vlConnection, vrpId, vrpModuleId, vrpParentName, vrpGridControlName, vrpName);
			}
		}

		/// <summary>
		/// Binds the five filters, reads every row into a new ClE_ModuleView and returns the list,
		/// which is empty when no row matches.
		/// </summary>
		public List<ClE_ModuleView> ModuleViewLoad (SqlConnection vrpConnection, int vrpId, int vrpModuleId, string vrpParentName, string vrpGridControlName, string vrpName)
		{
			List<ClE_ModuleView> vlModuleViewList = new List<ClE_ModuleView> ();
			ClE_ModuleView vlModuleView = null;

			SqlCommand vlCommand = new SqlCommand ("sp_vwi_ModuleViewLoad")
						   {
							   CommandType = System.Data.CommandType.StoredProcedure
						   };

			SqlParameter vlParameterId = new SqlParameter("@mv_id", System.Data.SqlDbType.Int)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterModuleId = new SqlParameter("@mv_md_id", System.Data.SqlDbType.Int)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterParentName = new SqlParameter("@mv_parentname", System.Data.SqlDbType.VarChar)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterControlName = new SqlParameter("@mv_gridcontrolname", System.Data.SqlDbType.VarChar)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterName = new SqlParameter("@mv_name", System.Data.SqlDbType.VarChar)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			vlCommand.Parameters.Add(vlParameterId);
			vlCommand.Parameters.Add(vlParameterModuleId);
			vlCommand.Parameters.Add(vlParameterParentName);
			vlCommand.Parameters.Add(vlParameterControlName);
			vlCommand.Parameters.Add(vlParameterName);

			vlCommand.Connection = vrpConnection;

			vlParameterId.Value = vrpId;
			vlParameterModuleId.Value = vrpModuleId;
			vlParameterParentName.Value = vrpParentName;
			vlParameterControlName.Value = vrpGridControlName;
			vlParameterName.Value = vrpName;

			using (SqlDataReader vlReader = vlCommand.ExecuteReader ())
			{
				while (vlReader.Read ())
				{
					vlModuleView = new ClE_ModuleView();
					if (vlReader ["mv_id"] != System.DBNull.Value) { vlModuleView.Id = Convert.ToInt32 (vlReader ["mv_id"]); }
					if (vlReader ["mv_md_id"] != System.DBNull.Value) { vlModuleView.ModuleId = Convert.ToInt32 (vlReader ["mv_md_id"]); }
					if (vlReader ["mv_parentname"] != System.DBNull.Value) { vlModuleView.ParentName = Convert.ToString (vlReader ["mv_parentname"]); }
					if (vlReader ["mv_gridcontrolname"] != System.DBNull.Value) { vlModuleView.GridControlName = Convert.ToString (vlReader ["mv_gridcontrolname"]); }
					if (vlReader ["mv_name"] != System.DBNull.Value) { vlModuleView.Name = Convert.ToString (vlReader ["mv_name"]); }
					// The cast expects the column value to arrive as byte[]. A NULL value leaves
					// DefaultData at the entity's own default.
					if (vlReader ["mv_defaultdata"] != System.DBNull.Value) { vlModuleView.DefaultData = (byte[])vlReader ["mv_defaultdata"]; }
					if (vlReader ["mv_userid"] != System.DBNull.Value) { vlModuleView.UserId = Convert.ToInt32 (vlReader ["mv_userid"]); }

					vlModuleViewList.Add(vlModuleView);
				}
				vlReader.Close ();
			}

			return vlModuleViewList;
		}

		#endregion
	}
}
