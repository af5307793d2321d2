/*
 * Loads and saves the rows that link a user to a view for a given view control, through
 * sp_vwi_ViewUserLoad and sp_vwi_ViewUserSave. SelectedViewLoad opens and disposes its own
 * connection, built from the constructor's string. SelectedViewSave runs on the connection of an
 * open transaction the caller supplies, then writes the returned id back into the entity. Both
 * methods pass the same four values: row id, view-control id, view id and user id.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using elmeTia.Controls.ViewControl.Entity;

namespace elmeTia.Controls.ViewControl.Manager
{
	public class ClM_ViewUser
	{
		/// <summary>
		/// Only SelectedViewLoad uses this connection string.
		/// </summary>
		private readonly string vrcConnectionString;

		public ClM_ViewUser (string vrpConnectionString)
		{
			vrcConnectionString = vrpConnectionString;
		}

		#region public function

		/// <summary>
		/// Returns one ClE_ViewUser per row the procedure yields, or an empty list when there are
		/// none. A NULL column leaves that property at the entity's default.
		/// </summary>
		public IEnumerable<ClE_ViewUser> SelectedViewLoad (int vrpSelectedViewId, int vrpViewControlId, int vrpViewId, int vrpUserId)
		{
			List<ClE_ViewUser> vlSelectedView = new List<ClE_ViewUser> ();
			ClE_ViewUser vlModuleView = null;

			SqlCommand vlCommand = new SqlCommand ("sp_vwi_ViewUserLoad");

			vlCommand.CommandType = System.Data.CommandType.StoredProcedure;

			SqlParameter vlParameterId = new SqlParameter ("@vu_id", System.Data.SqlDbType.Int)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterViewControlId = new SqlParameter ("@vu_vc_id", System.Data.SqlDbType.Int)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterViewId = new SqlParameter ("@vu_vw_id", System.Data.SqlDbType.Int)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterUserId = new SqlParameter ("@vu_userid", System.Data.SqlDbType.Int)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			vlCommand.Parameters.Add (vlParameterId);
			vlCommand.Parameters.Add (vlParameterViewControlId);
			vlCommand.Parameters.Add (vlParameterViewId);
			vlCommand.Parameters.Add (vlParameterUserId);

			using (SqlConnection vlConnection = new SqlConnection (vrcConnectionString))
			{
				vlCommand.Connection = vlConnection;

				vlParameterId.Value = vrpSelectedViewId;
				vlParameterViewControlId.Value = vrpViewControlId;
				vlParameterViewId.Value = vrpViewId;
				vlParameterUserId.Value = vrpUserId;

				// Opened only after all values are bound. The using block disposes it once the
				// reader has finished.
				vlConnection.Open ();


				using (SqlDataReader vlReader = vlCommand.ExecuteReader ())
				{
					while (vlReader.Read ())
					{
						vlModuleView = new ClE_ViewUser ();
						if (vlReader ["vu_id"] != System.DBNull.Value) { vlModuleView.Id = Convert.ToInt32 (vlReader ["vu_id"]); }
						if (vlReader ["vu_vc_id"] != System.DBNull.Value) { vlModuleView.ViewControlId = Convert.ToInt32 (vlReader ["vu_vc_id"]); }
						if (vlReader ["vu_vw_id"] != System.DBNull.Value) { vlModuleView.ViewId = Convert.ToInt32 (vlReader ["vu_vw_id"]); }
						if (vlReader ["vu_userid"] != System.DBNull.Value) { vlModuleView.UserId = Convert.ToInt32 (vlReader ["vu_userid"]); }

						vlSelectedView.Add (vlModuleView);
					}
					vlReader.Close ();
				}
			}

			return vlSelectedView;
		}

		/// <summary>
		/// The caller owns the transaction: it must be open, and it is neither committed nor rolled
		/// back here.
		/// </summary>
		public void SelectedViewSave (ClE_ViewUser vrpSelectView, SqlTransaction vrpTransaction)
		{
			SqlCommand vlCommand = new SqlCommand 
				("sp_vwi_ViewUserSave") { CommandType = System.Data.CommandType.StoredProcedure };

			SqlParameter vlParameterId = new SqlParameter ("@vu_id", System.Data.SqlDbType.Int)
			{
				Direction = System.Data.ParameterDirection.InputOutput,
			};

			SqlParameter vlParameterViewControlId = new SqlParameter ("@vu_vc_id", System.Data.SqlDbType.Int)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterViewId = new SqlParameter ("@vu_vw_id", System.Data.SqlDbType.VarChar)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterUserId = new SqlParameter ("@vu_userid", System.Data.SqlDbType.VarChar)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			SqlParameter vlParameterEditing = new SqlParameter ("@edit", System.Data.SqlDbType.Bit)
			{
				Direction = System.Data.ParameterDirection.Input,
			};

			vlCommand.Parameters.Add (vlParameterId);
			vlCommand.Parameters.Add (vlParameterViewControlId);
			vlCommand.Parameters.Add (vlParameterViewId);
			vlCommand.Parameters.Add (vlParameterUserId);
			vlCommand.Parameters.Add (vlParameterEditing);

			vlCommand.Connection = vrpTransaction.Connection;
			vlCommand.Transaction = vrpTransaction;

			vlParameterId.Value = vrpSelectView.Id;
			vlParameterViewControlId.Value = vrpSelectView.ViewControlId;
			vlParameterViewId.Value = vrpSelectView.ViewId;
			vlParameterUserId.Value = vrpSelectView.UserId;
			// The edit flag comes from the Id. For example, Id 5 sends true, while Id 0 or below
			// sends false.
			vlParameterEditing.Value = vrpSelectView.Id > 0;

			vlCommand.ExecuteNonQuery ();

			// The id passed out by the procedure replaces the entity's Id, so the caller's object
			// carries whatever id the procedure returned.
			vrpSelectView.Id = Convert.ToInt32 (vlParameterId.Value);
		}

		#endregion

	}
}
