/*
 * Reads and writes a form's saved window size and maximized state through two stored procedures,
 * using the shared connection from Cl_Connection. FormLoad runs sp_vwi_FormLoad and turns each
 * returned row into a ClE_ViewForm. FormSave sends every field of one entity to sp_vwi_FormSave
 * and then writes the procedure's returned id back into that entity. Each public method passes the
 * shared connection to a private overload that builds the command. Neither overload opens the
 * connection, so it must already be open.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using elmeTia.Utilities;

namespace elmeTia.Controls.ViewForm.Business {

    public class ClM_ViewForm {

        /// <summary>
        /// Looks up saved rows for one form name, program and user. The id parameter is always sent
        /// as 0 from here.
        /// </summary>
        public IEnumerable<Entity.ClE_ViewForm> FormLoad(string vrpFormName, int vrpProgramId, int vrpUserId) {
            return this.FormLoad(Cl_Connection.Connection, 0, vrpFormName, vrpProgramId, vrpUserId);
        }

        /// <summary>
        /// Builds a stored-procedure command with four input parameters, runs it and returns one
        /// entity per row, in reader order. With no rows the list is empty, never null.
        /// </summary>
        private IEnumerable<Entity.ClE_ViewForm> FormLoad(SqlConnection vrpConnection, int vrpId, string vrpFormName, int vrpProgramId, int vrpUserId) {
            List<Entity.ClE_ViewForm> list = new List<Entity.ClE_ViewForm>();
            Entity.ClE_ViewForm rec = null;
        
            SqlCommand command = new SqlCommand("sp_vwi_FormLoad");
            command.CommandType = CommandType.StoredProcedure;

            // vf_id
            SqlParameter param1 = new SqlParameter("@vf_id", SqlDbType.Int);
                param1.Direction = ParameterDirection.Input;

            // vf_formname
            SqlParameter param2 = new SqlParameter("@vf_formname", SqlDbType.VarChar);
                param1.Direction = ParameterDirection.Input;

            // vf_prid
            SqlParameter param3 = new SqlParameter("@vf_prid", SqlDbType.Int);
                param1.Direction = ParameterDirection.Input;

            // vf_userid
            SqlParameter param4 = new SqlParameter("@vf_userid", SqlDbType.Int);
                param1.Direction = ParameterDirection.Input;

            
            command.Parameters.Add(param1);
            command.Parameters.Add(param2);
            command.Parameters.Add(param3);
            command.Parameters.Add(param4);
        
            // ExecuteReader needs this connection open already; a closed connection makes it throw
            // InvalidOperationException.
            command.Connection = vrpConnection;
        
            param1.Value = vrpId;
            param2.Value = vrpFormName;
            param3.Value = vrpProgramId;
            param4.Value = vrpUserId;
        
            using (SqlDataReader reader = command.ExecuteReader()) {
                while (reader.Read()) {
                    // A fresh entity is created for each row, so list items never share an
                    // instance.
                    rec = new Entity.ClE_ViewForm();

                    // Each column is copied only when it isn't DBNull, so a null column leaves the
                    // property at its default, for example 0 for Width or false for IsMaximized. A
                    // column name missing from the result makes the indexer throw.
                    if (reader["vf_id"] != System.DBNull.Value) {
                        rec.Id = System.Convert.ToInt32(reader["vf_id"]);
                    }
                    if (reader["vf_formname"] != System.DBNull.Value) {
                        rec.FormName = System.Convert.ToString(reader["vf_formname"]);
                    }
                    if (reader["vf_prid"] != System.DBNull.Value) {
                        rec.ProgramId = System.Convert.ToInt32(reader["vf_prid"]);
                    }
                    if (reader["vf_width"] != System.DBNull.Value) {
                        rec.Width = System.Convert.ToInt32(reader["vf_width"]);
                    }
                    if (reader["vf_height"] != System.DBNull.Value) {
                        rec.Height = System.Convert.ToInt32(reader["vf_height"]);
                    }
                    if (reader["vf_maximized"] != System.DBNull.Value) {
                        rec.IsMaximized = System.Convert.ToBoolean(reader["vf_maximized"]);
                    }
                    if (reader["vf_userid"] != System.DBNull.Value) {
                        rec.UserId = System.Convert.ToInt32(reader["vf_userid"]);
                    }

                    list.Add(rec);
                }

                reader.Close();
            }

            return list;
        }

        /// <summary>
        /// Save data to database.
        /// </summary>
        public void FormSave(Entity.ClE_ViewForm vrpViewForm) {
            // Saves through the shared connection, which must already be open.
            this.FormSave(Cl_Connection.Connection, vrpViewForm);
        }
    
        /// <summary>
        /// Save data to database.
        /// </summary>
        private void FormSave(SqlConnection vrpConnection, Entity.ClE_ViewForm vrpViewForm) {
            // An Id above 0 marks an existing row and is sent as @edit true. An Id of 0 or below
            // is sent as a new row, so a fresh entity from the supervisor with Id 0 gives @edit
            // false.
            bool edit = vrpViewForm.Id > 0;
            SqlCommand command = new SqlCommand("sp_vwi_FormSave");
            command.CommandType = CommandType.StoredProcedure;

            //vf_id
            SqlParameter param1 = new SqlParameter("@vf_id", SqlDbType.Int);
                // The parameter is InputOutput, so after the call its Value holds the Id returned
                // by the procedure; the line below writes that value back.
                param1.Direction = ParameterDirection.InputOutput;

            //vf_formname
            SqlParameter param2 = new SqlParameter("@vf_formname", SqlDbType.VarChar);
                param2.Direction = ParameterDirection.Input;

            //vf_prid
            SqlParameter param3 = new SqlParameter("@vf_prid", SqlDbType.Int);
                param3.Direction = ParameterDirection.Input;

            //vf_width
            SqlParameter param4 = new SqlParameter("@vf_width", SqlDbType.Int);
                param4.Direction = ParameterDirection.Input;

            //vf_height
            SqlParameter param5 = new SqlParameter("@vf_height", SqlDbType.Int);
                param5.Direction = ParameterDirection.Input;

            //vf_maximized
            SqlParameter param6 = new SqlParameter("@vf_maximized", SqlDbType.Bit);
                param6.Direction = ParameterDirection.Input;

            //vf_userid
            SqlParameter param7 = new SqlParameter("@vf_userid", SqlDbType.Int);
                param7.Direction = ParameterDirection.Input;

            //Is editing old row.
            SqlParameter param8 = new SqlParameter("@edit", SqlDbType.Bit);
                param8.Direction = ParameterDirection.Input;

        
            command.Parameters.Add(param1);
            command.Parameters.Add(param2);
            command.Parameters.Add(param3);
            command.Parameters.Add(param4);
            command.Parameters.Add(param5);
            command.Parameters.Add(param6);
            command.Parameters.Add(param7);
            command.Parameters.Add(param8);

            command.Connection = vrpConnection;
        
            // The current Id is sent even for a new row, because @vf_id also carries the stored id
            // back.
            param1.Value = vrpViewForm.Id;
            param2.Value = vrpViewForm.FormName;
            param3.Value = vrpViewForm.ProgramId;
            param4.Value = vrpViewForm.Width;
            param5.Value = vrpViewForm.Height;
            // Width and height are sent as they stand on the entity, even when the form is
            // maximized.
            param6.Value = vrpViewForm.IsMaximized;
            param7.Value = vrpViewForm.UserId;
            param8.Value = edit;

            //Execute command
            command.ExecuteNonQuery();
            // With edit false the entity takes the Id returned for the new row.
            vrpViewForm.Id = System.Convert.ToInt32(param1.Value);
        }
    }
}
