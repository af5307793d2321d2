/*
 * Reads and writes view-control rows through two stored procedures and maps each result row to a
 * ClE_ViewControl. ViewControlLoad opens and disposes its own connection, built from the string
 * given to the constructor. ViewControlSave runs inside a transaction the caller supplies and
 * never opens, commits or rolls back anything itself, so the caller must open the connection and
 * begin the transaction first. Both methods bind the same six column values (id, module id, parent
 * name, grid control name, name, program id). The save adds an edit flag and receives the stored
 * id back through the id parameter.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using elmeTia.Controls.ViewControl.Entity;

namespace elmeTia.Controls.ViewControl.Manager
{
	public class ClM_Control
	{
		/// <summary>
		/// Only ViewControlLoad uses this connection string; ViewControlSave takes its connection
		/// from the transaction instead.
		/// </summary>
		private readonly string vrcConnectionString;

		public ClM_Control (string vrpConnectionString)
		{
			vrcConnectionString = vrpConnectionString;
		}

		#region public function

		/// <summary>
		/// Passes all six filter values to sp_vwi_ControlLoad and returns one entity per returned
		/// row, in reader order. An empty result gives an empty list, not null. Whether a zero id
		/// or a null name acts as a filter is decided inside the procedure.
		/// </summary>
		public IEnumerable<ClE_ViewControl> ViewControlLoad (int vrpViewControlId, int vrpModuleId, string vrpParentName, string vrpGridControlName, string vrpName, int vrpProgramId)
		{
			List<ClE_ViewControl> vlViewControl = new List<ClE_ViewControl> ();
			ClE_ViewControl vlViewControlItem = null;

			SqlCommand vlCommand = new SqlCommand ("sp_vwi_ControlLoad");
			vlCommand.CommandType = System.Data.CommandType.StoredProcedure;

			SqlParameter vlParameterId = new SqlParameter ("@vc_id", System.Data.SqlDbType.Int)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterModuleId = new SqlParameter ("@vc_md_id", System.Data.SqlDbType.Int)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterParentName = new SqlParameter ("@vc_parentname", System.Data.SqlDbType.VarChar)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterControlName = new SqlParameter ("@vc_gridcontrolname", System.Data.SqlDbType.VarChar)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterName = new SqlParameter ("@vc_name", System.Data.SqlDbType.VarChar)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterProgramId = new SqlParameter ("@vc_prid", System.Data.SqlDbType.Int)
			                                  {
			                                  	Direction = System.Data.ParameterDirection.Input,
			                                  };

			vlCommand.Parameters.Add (vlParameterId);
			vlCommand.Parameters.Add (vlParameterModuleId);
			vlCommand.Parameters.Add (vlParameterParentName);
			vlCommand.Parameters.Add (vlParameterControlName);
			vlCommand.Parameters.Add (vlParameterName);
			vlCommand.Parameters.Add (vlParameterProgramId);

			// The connection opens only after every parameter is bound and is disposed when this
			// block ends, so the returned list holds no live database objects.
			using (SqlConnection vlConnection = new SqlConnection (vrcConnectionString))
			{
				vlCommand.Connection = vlConnection;

				vlParameterId.Value = vrpViewControlId;
				vlParameterModuleId.Value = vrpModuleId;
				vlParameterParentName.Value = vrpParentName;
				vlParameterControlName.Value = vrpGridControlName;
				vlParameterName.Value = vrpName;
				vlParameterProgramId.Value = vrpProgramId;

				vlConnection.Open ();

				using (SqlDataReader vlReader = vlCommand.ExecuteReader ())
				{
					while (vlReader.Read ())
					{
						vlViewControlItem = new ClE_ViewControl ();
						// Each column is copied only when it is not DBNull. A NULL column leaves
						// that property at whatever value the new entity starts with.
						if (vlReader ["vc_id"] != System.DBNull.Value) { vlViewControlItem.Id = Convert.ToInt32 (vlReader ["vc_id"]); }
						if (vlReader ["vc_md_id"] != System.DBNull.Value) { vlViewControlItem.ModuleId = Convert.ToInt32 (vlReader ["vc_md_id"]); }
						if (vlReader ["vc_parentname"] != System.DBNull.Value) { vlViewControlItem.ParentControlName = Convert.ToString (vlReader ["vc_parentname"]); }
						if (vlReader ["vc_gridcontrolname"] != System.DBNull.Value) { vlViewControlItem.GridControlName = Convert.ToString (vlReader ["vc_gridcontrolname"]); }
						if (vlReader ["vc_name"] != System.DBNull.Value) { vlViewControlItem.Name = Convert.ToString (vlReader ["vc_name"]); }
						if (vlReader ["vc_prid"] != System.DBNull.Value) { vlViewControlItem.ProgramId = Convert.ToInt32 (vlReader ["vc_prid"]); }

						vlViewControl.Add (vlViewControlItem);
					}
					vlReader.Close ();
				}
			}

			return vlViewControl;
		}

		/// <summary>
		/// Writes one entity within vrpTransaction and updates its Id in place from the procedure's
		/// output. vrpTransaction must not be null and its Connection must still be open, because
		/// ExecuteNonQuery needs an open connection.
		/// </summary>
		public void ViewControlSave (ClE_ViewControl vrpViewControl, SqlTransaction vrpTransaction)
		{
			SqlCommand vlCommand = 
				new SqlCommand ("sp_vwi_ControlSave") { CommandType = System.Data.CommandType.StoredProcedure };

			// InputOutput: the current Id goes in, and the id the procedure writes comes back out
			// through the same parameter.
			SqlParameter vlParameterId = new SqlParameter ("@vc_id", System.Data.SqlDbType.Int)
			{
				Direction = System.Data.ParameterDirection.InputOutput,
			};

			SqlParameter vlParameterModuleId = new SqlParameter ("@vc_md_id", System.Data.SqlDbType.Int)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterParentName = new SqlParameter ("@vc_parentname", System.Data.SqlDbType.VarChar)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterControlName = new SqlParameter ("@vc_gridcontrolname", System.Data.SqlDbType.VarChar)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterName = new SqlParameter ("@vc_name", System.Data.SqlDbType.VarChar)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterProgramId = new SqlParameter ("@vc_prid", System.Data.SqlDbType.Int)
			                                  {
			                                  	Direction = System.Data.ParameterDirection.Input
			                                  };

			SqlParameter vlParameterEditing = new SqlParameter ("@edit", System.Data.SqlDbType.Bit)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			vlCommand.Parameters.Add (vlParameterId);
			vlCommand.Parameters.Add (vlParameterModuleId);
			vlCommand.Parameters.Add (vlParameterParentName);
			vlCommand.Parameters.Add (vlParameterControlName);
			vlCommand.Parameters.Add (vlParameterName);
			vlCommand.Parameters.Add (vlParameterProgramId);
			vlCommand.Parameters.Add (vlParameterEditing);

			vlCommand.Connection = vrpTransaction.Connection;
			vlCommand.Transaction = vrpTransaction;

			vlParameterId.Value = vrpViewControl.Id;
			vlParameterModuleId.Value = vrpViewControl.ModuleId;
			vlParameterParentName.Value = vrpViewControl.ParentControlName;
			vlParameterControlName.Value = vrpViewControl.GridControlName;
			vlParameterName.Value = vrpViewControl.Name;
			vlParameterProgramId.Value = vrpViewControl.ProgramId;
			// The edit flag comes from the Id. For example, Id 12 sends true, while Id 0 or any
			// negative Id sends false.
			vlParameterEditing.Value = vrpViewControl.Id > 0;

			vlCommand.ExecuteNonQuery ();

			// Read only after execution. If the procedure leaves the id NULL, Convert.ToInt32 on
			// DBNull throws InvalidCastException and Id keeps its old value.
			vrpViewControl.Id = Convert.ToInt32 (vlParameterId.Value);  
		}

		#endregion

	}
}
