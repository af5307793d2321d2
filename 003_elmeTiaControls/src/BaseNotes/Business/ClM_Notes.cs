/*
 * Reads and writes notes attached to an object through four stored procedures: one each to load,
 * insert, update and delete. Each operation comes in three overloads. The first takes a
 * SqlConnection and does the work, the second opens and disposes its own connection from a
 * connection string, and the third passes the shared Cl_Connection.Connection. The core overload
 * only attaches the connection to the command and never opens or closes it, so the caller keeps
 * ownership of its state. Inserts and updates take the acting user from Cl_ProgramProperties.User,
 * not from the note.
 */
using elmeTia.Controls.BaseNotes.Entity;
using elmeTia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace elmeTia.Controls.BaseNotes.Business
{
    public class ClM_Notes
    {
        #region Select
        /// <summary>
        /// Object id, object type and program id are passed as the selection. Every row of the
        /// result becomes one ClE_Note in reader order. No rows gives an empty list, never null.
        /// </summary>
        public List<ClE_Note> NoteLoad(SqlConnection vrpConnection, int vrpObjectId, int vrpObjectType, int vrpProgramId)
        {
            List<ClE_Note> klv_Notes = new List<ClE_Note>();
            ClE_Note kle_Note = null;

            SqlCommand vrl_SqlCommand = new SqlCommand("sp_not_NoteLoad")
            {
                CommandType = CommandType.StoredProcedure
            };
            // Parameter names must match those the procedure declares. Values are assigned only
            // after the parameters are added, which works because SqlClient reads them when the
            // command executes.
            SqlParameter vrl_Parameter1 = new SqlParameter("@no_obid", SqlDbType.Int);
            vrl_Parameter1.Direction = ParameterDirection.Input;
            SqlParameter vrl_Parameter2 = new SqlParameter("@no_obtyp", SqlDbType.Int);
            vrl_Parameter2.Direction = ParameterDirection.Input;
            SqlParameter vrl_Parameter3 = new SqlParameter("@no_prid", SqlDbType.Int);
            vrl_Parameter3.Direction = ParameterDirection.Input;

            vrl_SqlCommand.Parameters.Add(vrl_Parameter1);
            vrl_SqlCommand.Parameters.Add(vrl_Parameter2);
            vrl_SqlCommand.Parameters.Add(vrl_Parameter3);

            vrl_SqlCommand.Connection = vrpConnection;
            vrl_Parameter1.Value = vrpObjectId;
            vrl_Parameter2.Value = vrpObjectType;
            vrl_Parameter3.Value = vrpProgramId;

            // ExecuteReader needs vrpConnection to be open already; a closed connection makes
            // SqlClient throw InvalidOperationException.
            using (SqlDataReader vrl_SqlDataReader = vrl_SqlCommand.ExecuteReader())
            {
                while (vrl_SqlDataReader.Read())
                {
                    // A fresh note per row, so entries in the list never share an instance.
                    kle_Note = new ClE_Note();

                    // Each column is copied only when it is not DBNull, so a NULL column leaves
                    // that property at the value a new ClE_Note starts with. A column name missing
                    // from the result set throws IndexOutOfRangeException.
                    if (vrl_SqlDataReader["no_id"] != DBNull.Value)
                    {
                        kle_Note.Id = Convert.ToInt32(vrl_SqlDataReader["no_id"]);
                    }
                    if (vrl_SqlDataReader["no_obid"] != DBNull.Value)
                    {
                        kle_Note.ObjectId = Convert.ToInt32(vrl_SqlDataReader["no_obid"]);
                    }
                    if (vrl_SqlDataReader["no_obtyp"] != DBNull.Value)
                    {
                        kle_Note.ObjectType = Convert.ToInt32(vrl_SqlDataReader["no_obtyp"]);
                    }
                    if (vrl_SqlDataReader["no_prid"] != DBNull.Value)
                    {
                        kle_Note.ProgramId = Convert.ToInt32(vrl_SqlDataReader["no_prid"]);
                    }
                    if (vrl_SqlDataReader["no_note"] != DBNull.Value)
                    {
                        kle_Note.Note = Convert.ToString(vrl_SqlDataReader["no_note"]);
                    }
                    if (vrl_SqlDataReader["no_actual"] != DBNull.Value)
                    {
                        // Convert.ToBoolean turns a bit column into true or false and numeric
                        // values into nonzero-is-true, so 1 gives true and 0 gives false.
                        kle_Note.Actual = Convert.ToBoolean(vrl_SqlDataReader["no_actual"]);
                    }
                    if (vrl_SqlDataReader["no_us_idins"] != DBNull.Value)
                    {
                        kle_Note.UserIdInsert = Convert.ToInt32(vrl_SqlDataReader["no_us_idins"]);
                    }
                    if (vrl_SqlDataReader["no_usnameins"] != DBNull.Value)
                    {
                        kle_Note.UserNameInsert = Convert.ToString(vrl_SqlDataReader["no_usnameins"]);
                    }
                    if (vrl_SqlDataReader["no_dateins"] != DBNull.Value)
                    {
                        kle_Note.InsertDate = Convert.ToDateTime(vrl_SqlDataReader["no_dateins"]);
                    }
                    if (vrl_SqlDataReader["no_us_idupd"] != DBNull.Value)
                    {
                        kle_Note.UserIdUpdate = Convert.ToInt32(vrl_SqlDataReader["no_us_idupd"]);
                    }
                    if (vrl_SqlDataReader["no_usnameupd"] != DBNull.Value)
                    {
                        kle_Note.UserNameUpdate = Convert.ToString(vrl_SqlDataReader["no_usnameupd"]);
                    }
                    if (vrl_SqlDataReader["no_dateupd"] != DBNull.Value)
                    {
                        kle_Note.UpdateDate = Convert.ToDateTime(vrl_SqlDataReader["no_dateupd"]);
                    }

                    klv_Notes.Add(kle_Note);
                }

                vrl_SqlDataReader.Close();
            }

            return klv_Notes;
        }
        public List<ClE_Note> NoteLoad(string vrpConnectionString, int vrpObjectId, int vrpObjectType, int vrpProgramId)
        {
            using (SqlConnection vrl_Connection = new SqlConnection(vrpConnectionString))
            {
                // The connection is opened here because the core overload never opens it.
                vrl_Connection.Open();

                // The list is fully built before the return, so disposing the connection at the
                // end of the using block doesn't affect the notes handed back.
                return NoteLoad(vrl_Connection, vrpObjectId, vrpObjectType, vrpProgramId);
            }
        }
        public List<ClE_Note> NoteLoad(int vrpObjectId, int vrpObjectType, int vrpProgramId)
        {
            // The shared connection is used as it is, so it must already be open when this is
            // called.
            return NoteLoad(Cl_Connection.Connection, vrpObjectId, vrpObjectType, vrpProgramId);
        }
        #endregion

        #region Insert
        /// <summary>
        /// Sends object id, type, program id, text and the Actual flag. The note's Id and audit
        /// fields are not sent, and nothing is written back into vrpNote, so its Id stays as it
        /// was.
        /// </summary>
        public void NoteSave(SqlConnection vrpConnection, ClE_Note vrpNote)
        {
            SqlCommand vrl_SqlCommand = new SqlCommand("sp_not_NoteSave")
            {
                CommandType = CommandType.StoredProcedure
            };
            SqlParameter vrl_Parameter1 = new SqlParameter("@no_obid", SqlDbType.Int);
            vrl_Parameter1.Direction = ParameterDirection.Input;
            SqlParameter vrl_Parameter2 = new SqlParameter("@no_obtyp", SqlDbType.Int);
            vrl_Parameter2.Direction = ParameterDirection.Input;
            SqlParameter vrl_Parameter3 = new SqlParameter("@no_prid", SqlDbType.Int);
            vrl_Parameter3.Direction = ParameterDirection.Input;
            // VarChar without a size lets SqlClient size the parameter from the value it receives.
            SqlParameter vrl_Parameter4 = new SqlParameter("@no_note", SqlDbType.VarChar);
            vrl_Parameter4.Direction = ParameterDirection.Input;
            SqlParameter vrl_Parameter5 = new SqlParameter("@no_actual", SqlDbType.Bit);
            vrl_Parameter5.Direction = ParameterDirection.Input;
            SqlParameter vrl_Parameter6 = new SqlParameter("@no_us_idins", SqlDbType.Int);
            vrl_Parameter6.Direction = ParameterDirection.Input;
            SqlParameter vrl_Parameter7 = new SqlParameter("@no_usnameins", SqlDbType.VarChar);
            vrl_Parameter7.Direction = ParameterDirection.Input;

            vrl_SqlCommand.Parameters.Add(vrl_Parameter1);
            vrl_SqlCommand.Parameters.Add(vrl_Parameter2);
            vrl_SqlCommand.Parameters.Add(vrl_Parameter3);
            vrl_SqlCommand.Parameters.Add(vrl_Parameter4);
            vrl_SqlCommand.Parameters.Add(vrl_Parameter5);
            vrl_SqlCommand.Parameters.Add(vrl_Parameter6);
            vrl_SqlCommand.Parameters.Add(vrl_Parameter7);

            vrl_SqlCommand.Connection = vrpConnection;
            // Values are passed as-is. SqlClient omits a parameter whose Value is null, so a null
            // Note or user name reaches the procedure as though it were not supplied.
            vrl_Parameter1.Value = vrpNote.ObjectId;
            vrl_Parameter2.Value = vrpNote.ObjectType;
            vrl_Parameter3.Value = vrpNote.ProgramId;
            vrl_Parameter4.Value = vrpNote.Note;
            vrl_Parameter5.Value = vrpNote.Actual;
            // The inserting user is the program's current user; vrpNote.UserIdInsert and
            // UserNameInsert are ignored.
            vrl_Parameter6.Value = Cl_ProgramProperties.User.Id;
            vrl_Parameter7.Value = Cl_ProgramProperties.User.FullName;

            // No result is read. An error raised by the procedure surfaces as a SqlException, and
            // a failure leaves the caller's connection open as it was.
            vrl_SqlCommand.ExecuteNonQuery();
        }
        public void NoteSave(string vrpConnectionString, ClE_Note vrpNote)
        {
            using (SqlConnection vrl_Connection = new SqlConnection(vrpConnectionString))
            {
                // Opened here and disposed when the using block ends, whether the save succeeds or
                // throws.
                vrl_Connection.Open();

                NoteSave(vrl_Connection, vrpNote);
            }
        }
        public void NoteSave(ClE_Note vrpNote)
        {
            // The shared connection is not opened here, so it must already be open.
            NoteSave(Cl_Connection.Connection, vrpNote);
        }
        #endregion

        #region Update
        public void NoteUpdate(SqlConnection vrpConnection, ClE_Note vrpNote)
        {
            SqlCommand vrl_SqlCommand = new SqlCommand("sp_not_NoteUpdate")
            {
                CommandType = CommandType.StoredProcedure
            };
            SqlParameter vrl_Parameter1 = new SqlParameter("@no_id", SqlDbType.Int);
            vrl_Parameter1.Direction = ParameterDirection.Input;
            SqlParameter vrl_Parameter2 = new SqlParameter("@no_obid", SqlDbType.Int);
            vrl_Parameter2.Direction = ParameterDirection.Input;
            SqlParameter vrl_Parameter3 = new SqlParameter("@no_obtyp", SqlDbType.Int);
            vrl_Parameter3.Direction = ParameterDirection.Input;
            SqlParameter vrl_Parameter4 = new SqlParameter("@no_prid", SqlDbType.Int);
            vrl_Parameter4.Direction = ParameterDirection.Input;
            SqlParameter vrl_Parameter5 = new SqlParameter("@no_note", SqlDbType.VarChar);
            vrl_Parameter5.Direction = ParameterDirection.Input;
            SqlParameter vrl_Parameter6 = new SqlParameter("@no_actual", SqlDbType.Bit);
            vrl_Parameter6.Direction = ParameterDirection.Input;
            SqlParameter vrl_Parameter7 = new SqlParameter("@no_us_idupd", SqlDbType.Int);
            vrl_Parameter7.Direction = ParameterDirection.Input;
            SqlParameter vrl_Parameter8 = new SqlParameter("@no_usnameupd", SqlDbType.VarChar);
            vrl_Parameter8.Direction = ParameterDirection.Input;

            vrl_SqlCommand.Parameters.Add(vrl_Parameter1);
            vrl_SqlCommand.Parameters.Add(vrl_Parameter2);
            vrl_SqlCommand.Parameters.Add(vrl_Parameter3);
            vrl_SqlCommand.Parameters.Add(vrl_Parameter4);
            vrl_SqlCommand.Parameters.Add(vrl_Parameter5);
            vrl_SqlCommand.Parameters.Add(vrl_Parameter6);
            vrl_SqlCommand.Parameters.Add(vrl_Parameter7);
            vrl_SqlCommand.Parameters.Add(vrl_Parameter8);

            vrl_SqlCommand.Connection = vrpConnection;
            vrl_Parameter1.Value = vrpNote.Id;
            vrl_Parameter2.Value = vrpNote.ObjectId;
            vrl_Parameter3.Value = vrpNote.ObjectType;
            vrl_Parameter4.Value = vrpNote.ProgramId;
            vrl_Parameter5.Value = vrpNote.Note;
            vrl_Parameter6.Value = vrpNote.Actual;
            // The updating user again comes from Cl_ProgramProperties.User, overriding whatever
            // UserIdUpdate and UserNameUpdate hold in vrpNote.
            vrl_Parameter7.Value = Cl_ProgramProperties.User.Id;
            vrl_Parameter8.Value = Cl_ProgramProperties.User.FullName;

            // The number of affected rows is discarded, so an Id that matches nothing is not
            // reported here.
            vrl_SqlCommand.ExecuteNonQuery();
        }
        public void NoteUpdate(string vrpConnectionString, ClE_Note vrpNote)
        {
            using (SqlConnection vrl_Connection = new SqlConnection(vrpConnectionString))
            {
                vrl_Connection.Open();

                NoteUpdate(vrl_Connection, vrpNote);
            }
        }
        public void NoteUpdate(ClE_Note vrpNote)
        {
            NoteUpdate(Cl_Connection.Connection, vrpNote);
        }
        #endregion

        #region Delete
        public void NoteDelete(SqlConnection vrpConnection, int vrpId, int vrpObjectId = 0, int vrpObjectType = 0, int vrpProgramId = 0)
        {
            SqlCommand vrl_SqlCommand = new SqlCommand("sp_not_NoteDelete")
            {
                CommandType = CommandType.StoredProcedure
            };
            SqlParameter vrl_Parameter1 = new SqlParameter("@no_id", SqlDbType.Int);
            vrl_Parameter1.Direction = ParameterDirection.Input;
            SqlParameter vrl_Parameter2 = new SqlParameter("@no_obid", SqlDbType.Int);
            vrl_Parameter2.Direction = ParameterDirection.Input;
            SqlParameter vrl_Parameter3 = new SqlParameter("@no_obtyp", SqlDbType.Int);
            vrl_Parameter3.Direction = ParameterDirection.Input;
            SqlParameter vrl_Parameter4 = new SqlParameter("@no_prid", SqlDbType.Int);
            vrl_Parameter4.Direction = ParameterDirection.Input;

            vrl_SqlCommand.Parameters.Add(vrl_Parameter1);
            vrl_SqlCommand.Parameters.Add(vrl_Parameter2);
            vrl_SqlCommand.Parameters.Add(vrl_Parameter3);
            vrl_SqlCommand.Parameters.Add(vrl_Parameter4);

            vrl_SqlCommand.Connection = vrpConnection;
            vrl_Parameter1.Value = vrpId;
            vrl_Parameter2.Value = vrpObjectId;
            vrl_Parameter3.Value = vrpObjectType;
            vrl_Parameter4.Value = vrpProgramId;

            // The affected row count is discarded, so deleting a missing id raises nothing here.
            vrl_SqlCommand.ExecuteNonQuery();
        }
        public void NoteDelete(string vrpConnectionString, int vrpId, int vrpObjectId = 0, int vrpObjectType = 0, int vrpProgramId = 0)
        {
            using (SqlConnection vrl_Connection = new SqlConnection(vrpConnectionString))
            {
                vrl_Connection.Open();

                // The optional arguments are forwarded unchanged, so this overload's defaults of 0
                // reach the procedure the same way.
                NoteDelete(vrl_Connection, vrpId, vrpObjectId, vrpObjectType, vrpProgramId);
            }
        }
        public void NoteDelete(int vrpId, int vrpObjectId = 0, int vrpObjectType = 0, int vrpProgramId = 0)
        {
            // Uses the shared connection without opening it, with the same defaults of 0 for the
            // optional filters.
            NoteDelete(Cl_Connection.Connection, vrpId, vrpObjectId, vrpObjectType, vrpProgramId);
        } 
        #endregion
    }
}
