/*
 * Reads and writes links between objects and stored file bodies through stored procedures on a
 * caller-supplied SqlConnection. GetObjectFileList and GetFile map reader rows onto ClE_ObjectFile
 * and ClE_File, and skip DBNull columns so the entity defaults stay. Save opens a transaction and
 * runs up to three steps in order: SaveFile stores a new body and returns its id, SaveObjectFile
 * inserts or updates the link and writes its id back, and DeleteFiles removes the file named by
 * FileIdToRemove. No method opens the connection, so it must already be open, and errors in the
 * public methods end in a Cl_Message warning.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using elmeTia.FilesLibrary.Entity;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.Business
{
    public static class ClM_File
    {
        /// <summary>
        /// Forwards to the int overload with the enum's underlying value, so both overloads reach
        /// the same stored procedure.
        /// </summary>
        public static IEnumerable<ClE_ObjectFile> GetObjectFileList(SqlConnection vrpConnection, int vrpObjectId, E_ObjectType vrpObjectType)
        {
            return GetObjectFileList(vrpConnection, vrpObjectId, (int)vrpObjectType);
        }

        /// <summary>
        /// Builds one new ClE_ObjectFile per row, in reader order. The command is given no
        /// transaction, so calling this while a local transaction is pending on the same connection
        /// makes SqlClient throw, and the catch then warns and returns an empty list.
        /// </summary>
        public static IEnumerable<ClE_ObjectFile> GetObjectFileList(SqlConnection vrpConnection, int vrpObjectId, int vrpObjectType)
        {
            var vrlRetVal = new List<ClE_ObjectFile>();
            ClE_ObjectFile vrlObjectFile = null;
            var vrcCommand = new SqlCommand("sp_obj_ObjectFileList")
             {
               CommandType = System.Data.CommandType.StoredProcedure
             };
            
            var vrcObjectId = new SqlParameter("@oof_obid", SqlDbType.Int)
             {
               Direction = ParameterDirection.Input
             };
            
            var vrcObjectType = new SqlParameter("@oof_obtype", SqlDbType.Int)
             {
               Direction = ParameterDirection.Input
             };

            vrcCommand.Parameters.Add(vrcObjectId);
            vrcCommand.Parameters.Add(vrcObjectType);

            try
            {
             vrcCommand.Connection = vrpConnection;
             vrcObjectId.Value = vrpObjectId;
             vrcObjectType.Value = vrpObjectType;
              
             using (SqlDataReader vrcReader = vrcCommand.ExecuteReader())
             { 
               while (vrcReader.Read())
               {
                  // Each row starts from the ClE_ObjectFile defaults, so a DBNull column keeps its
                  // default. For example, a null oof_active leaves Active true.
                  vrlObjectFile = new ClE_ObjectFile();
                  
                  if (vrcReader["oof_id"] != DBNull.Value)
                     vrlObjectFile.Id = Convert.ToInt32(vrcReader["oof_id"]);
                  
                  if (vrcReader["oof_of_id"] != DBNull.Value)
                     vrlObjectFile.FileId = Convert.ToInt32(vrcReader["oof_of_id"]);
                  
                  if (vrcReader["oof_obid"] != DBNull.Value)
                     vrlObjectFile.ObjectId = Convert.ToInt32(vrcReader["oof_obid"]);

                  if (vrcReader["oof_xv_id"] != DBNull.Value)
                     vrlObjectFile.ValueId = Convert.ToInt32(vrcReader["oof_xv_id"]);
                  
                  if (vrcReader["oof_obtype"] != DBNull.Value)
                     vrlObjectFile.ObjectType = (E_ObjectType)Convert.ToInt32(vrcReader["oof_obtype"]);
                  
                  if (vrcReader["oof_extension"] != DBNull.Value)
                     vrlObjectFile.Extension = Convert.ToString(vrcReader["oof_extension"]);
                  
                  if (vrcReader["oof_name"] != DBNull.Value)
                     vrlObjectFile.Name = Convert.ToString(vrcReader["oof_name"]);
                  
                  if (vrcReader["oof_desc"] != DBNull.Value)
                     vrlObjectFile.Description = Convert.ToString(vrcReader["oof_desc"]);
                  
                  if (vrcReader["oof_size"] != DBNull.Value)
                     vrlObjectFile.Size = Convert.ToInt64(vrcReader["oof_size"]);
                  
                  if (vrcReader["oof_date"] != DBNull.Value)
                     vrlObjectFile.Date = Convert.ToDateTime(vrcReader["oof_date"]);
                  
                  if (vrcReader["oof_active"] != DBNull.Value)
                     vrlObjectFile.Active = Convert.ToBoolean(vrcReader["oof_active"]);

                  vrlRetVal.Add(vrlObjectFile);
               }
             }
            }
            catch (Exception vrpException)
            {
              // Rows added before the failure stay in the list, so the caller can get a partial
              // result. If ExecuteReader itself fails, the list is empty.
              Cl_Message.Messages.Warning(vrpException.Message);
            }

            return vrlRetVal;
        }

        /// <summary>
        /// Loads one stored body by id. With no row the caller gets a default ClE_File whose Id is
        /// 0 and whose File is null. If several rows come back, each non-null column of a later row
        /// overwrites the earlier value.
        /// </summary>
        public static ClE_File GetFile(SqlConnection vrpConnection, int vrpFileId)
        {
            var vrcRetVal = new ClE_File();
            var vrcCommand = new SqlCommand("sp_obj_FileGet")
            {
                CommandType = System.Data.CommandType.StoredProcedure
            };

            var vrcFileId = new SqlParameter("@of_id", SqlDbType.Int)
            {
                Direction = ParameterDirection.Input
            };

            vrcCommand.Parameters.Add(vrcFileId);

            try
            {
                vrcCommand.Connection = vrpConnection;
                vrcFileId.Value = vrpFileId;

                using (SqlDataReader vrcReader = vrcCommand.ExecuteReader())
                {
                    while (vrcReader.Read())
                    {
                        if (vrcReader["of_id"] != DBNull.Value)
                            vrcRetVal.Id = Convert.ToInt32(vrcReader["of_id"]);

                        if (vrcReader["of_file"] != DBNull.Value)
                            vrcRetVal.File = (byte[])vrcReader["of_file"];

                        if (vrcReader["of_crc"] != DBNull.Value)
                            vrcRetVal.Crc = Convert.ToInt32(vrcReader["of_crc"]);

                        if (vrcReader["of_size"] != DBNull.Value)
                            vrcRetVal.Size = Convert.ToInt64(vrcReader["of_size"]);
                    }
                }
            }
            catch (Exception vrpException)
            {
                // Fields set before the failure stay on the returned entity.
                Cl_Message.Messages.Warning(vrpException.Message);
            }

            return vrcRetVal;
        }

        /// <summary>
        /// Saves the file body and its link in one transaction, so a failed step rolls back the
        /// whole save. SaveFile and SaveObjectFile pass their errors on to the rollback here;
        /// DeleteFiles catches its own errors and only warns.
        /// </summary>
        public static void Save(SqlConnection vrpConnection, ClE_ObjectFile vrpObject)
        {
            // Stays 0 unless SaveFile runs in this call, and the catch blocks use it to tell
            // whether FileId was set here.
            int vrcFileId = 0;

            // BeginTransaction needs an open connection. The using disposes the transaction after
            // commit or rollback, and every command run in the steps below must carry it.
            using (SqlTransaction vrcTransaction = vrpConnection.BeginTransaction())
            {
                try
                {
                    // A body is stored only when bytes are present and no FileId is linked yet.
                    // Example: a link with File.File holding bytes and FileId 0 gets the id
                    // SaveFile returns, say 17, as its FileId. With FileId already 17, the body is
                    // not stored again.
                    if (vrpObject.File != null && vrpObject.File.File != null && vrpObject.FileId == 0)
                      vrcFileId = SaveFile(vrpConnection, vrcTransaction, vrpObject.File);

                    // An existing Id marks the link as an update for the procedure. Save never
                    // resets Edit to false, so it stays true on the object even when the save
                    // rolls back.
                    if(vrpObject.Id > 0)
                      vrpObject.Edit = true;
                    
                    if (vrcFileId > 0)
                        vrpObject.FileId = vrcFileId;
                    
                    // With no file linked there is no link to save, and RemoveConnection true goes
                    // to DeleteFiles as @RemoveConnection. Example: Id 5, FileId 0, no bytes and
                    // FileIdToRemove 9 give Edit true, no link save, and a delete of file 9 with
                    // @RemoveConnection 1 and @oof_obid 0.
                    if (vrpObject.FileId == 0)
                      vrpObject.RemoveConnection = true;
                    else
                    {
                      vrpObject.RemoveConnection = false;
                      // On success vrpObject.Id holds the id the procedure returned, so a new link
                      // saved with Id 0 comes back with its new id.
                      SaveObjectFile(vrpConnection, vrcTransaction, vrpObject);
                    }

                    // Runs after the link step so that it sees the final RemoveConnection value.
                    // The object id reaches the procedure as 0 through DeleteFile.
                    if (vrpObject.FileIdToRemove > 0)
                        DeleteFile(vrpConnection, vrcTransaction, vrpObject);
                    
                    // A failed delete only warns, so this commit still keeps the body and link
                    // saved above.
                    vrcTransaction.Commit();
                }
                catch(SqlException vrcException)
                {
                  vrcTransaction.Rollback();
                  // The body saved in this call is rolled back too, so a later save stores it
                  // again instead of linking to the discarded id.
                  if (vrcFileId > 0)
                      vrpObject.FileId = 0;
                  Cl_Message.Messages.Warning(vrcException.Message);
                }
                catch(Exception vrcException)
                {
                  // Same rollback and FileId reset as the SqlException branch, for any other
                  // exception type thrown by the steps.
                  vrcTransaction.Rollback();
                  if (vrcFileId > 0)
                      vrpObject.FileId = 0;
                  Cl_Message.Messages.Warning(vrcException.Message);
                }
            }
        }

        public static void DeleteFile(SqlConnection vrpConnection, SqlTransaction vrpTransaction, ClE_ObjectFile vrpObject)
        {
            DeleteFiles(vrpConnection, vrpTransaction, vrpObject, 0);
        }

        public static void DeleteFiles(SqlConnection vrpConnection, SqlTransaction vrpTransaction, ClE_ObjectFile vrpObject, int vrpObjectId)
        {
            var vrcCommand = new SqlCommand("sp_obj_FileDelete")
            {
                CommandType = System.Data.CommandType.StoredProcedure
            };

            var vrcRemoveConnection = new SqlParameter("@RemoveConnection", SqlDbType.Bit)
            {
                Direction = ParameterDirection.Input
            };

            var vrcId = new SqlParameter("@of_id", SqlDbType.Int)
            {
                Direction = ParameterDirection.Input
            };
            var vrcUserId = new SqlParameter("@us_id", SqlDbType.Int)
            {
                Direction = ParameterDirection.Input
            };
            var vrcObjectId = new SqlParameter("@oof_obid", SqlDbType.Int)
            {
                Direction = ParameterDirection.Input
            };

            vrcCommand.Parameters.Add(vrcRemoveConnection);
            vrcCommand.Parameters.Add(vrcObjectId);
            vrcCommand.Parameters.Add(vrcId);
            vrcCommand.Parameters.Add(vrcUserId);

            try
            {
                vrcCommand.Connection = vrpConnection;
                // SqlClient refuses to run a command on a connection with a pending local
                // transaction unless the command carries that transaction, and Save always has one
                // open when it calls here.
                vrcCommand.Transaction = vrpTransaction;

                vrcRemoveConnection.Value = vrpObject.RemoveConnection;
                vrcObjectId.Value = vrpObjectId;
                vrcId.Value = vrpObject.FileIdToRemove;
                // Read from Cl_ProgramProperties.User at call time; SaveObjectFile and SaveFile
                // send the same value.
                vrcUserId.Value = Cl_ProgramProperties.User.Id;
          
                vrcCommand.ExecuteNonQuery();
            }
            catch (Exception vrpException)
            {
                Cl_Message.Messages.Warning(vrpException.Message);
            }
        }

        /// <summary>
        /// Inserts or updates one link row in Save's transaction, sending every link field plus
        /// Edit and the current user's id. Save calls it only when FileId is non-zero.
        /// </summary>
        private static void SaveObjectFile(SqlConnection vrpConnection, SqlTransaction vrpTransaction, ClE_ObjectFile vrpObject)
        {
            var vrcCommand = new SqlCommand("sp_obj_ObjectFileSave")
             {
               CommandType = System.Data.CommandType.StoredProcedure,
               Transaction = vrpTransaction
             };
            
            // Sent with the current Id, 0 for a new link, and read back after execution, so this
            // one parameter carries the id both ways.
            var vrcId = new SqlParameter("@oof_id", SqlDbType.Int)
             {
               Direction = ParameterDirection.InputOutput
             };
            
            var vrcFileId = new SqlParameter("@oof_of_id", SqlDbType.Int)
             {
               Direction = ParameterDirection.Input
             };
            
            var vrcObjectId = new SqlParameter("@oof_obid", SqlDbType.Int)
             {
               Direction = ParameterDirection.Input
             };
            
            var vrcObjectType = new SqlParameter("@oof_obtype", SqlDbType.Int)
             {
               Direction = ParameterDirection.Input
             };

            var vrcValueId = new SqlParameter("@oof_xv_id", SqlDbType.Int)
            {
                Direction = ParameterDirection.Input
            };

            // No size is set for the VarChar parameters, so SqlClient infers each size from the
            // value.
            var vrcFileName = new SqlParameter("@oof_name", SqlDbType.VarChar)
             {
               Direction = ParameterDirection.Input
             };
            
            var vrcExtension = new SqlParameter("@oof_extension", SqlDbType.VarChar)
             {
               Direction = ParameterDirection.Input
             };
            
            var vrcSize = new SqlParameter("@oof_size", SqlDbType.BigInt)
             {
               Direction = ParameterDirection.Input
             };
            
            var vrcDate = new SqlParameter("@oof_date", SqlDbType.DateTime)
             {
               Direction = ParameterDirection.Input
             };
            
            var vrcDescription = new SqlParameter("@oof_desc", SqlDbType.VarChar)
             {
               Direction = ParameterDirection.Input
             };
            
            var vrcActive = new SqlParameter("@oof_active", SqlDbType.Bit)
             {
               Direction = ParameterDirection.Input
             };

            var vrcEdit = new SqlParameter("@edit", SqlDbType.Bit)
            {
                Direction = ParameterDirection.Input
            };

            var vrcUserId = new SqlParameter("@us_id", SqlDbType.Int)
            {
                Direction = ParameterDirection.Input
            };

            vrcCommand.Parameters.Add(vrcId);
            vrcCommand.Parameters.Add(vrcFileId);
            vrcCommand.Parameters.Add(vrcObjectId); 
            vrcCommand.Parameters.Add(vrcObjectType);
            vrcCommand.Parameters.Add(vrcValueId);
            vrcCommand.Parameters.Add(vrcFileName);
            vrcCommand.Parameters.Add(vrcExtension);
            vrcCommand.Parameters.Add(vrcSize);
            vrcCommand.Parameters.Add(vrcDate);
            vrcCommand.Parameters.Add(vrcDescription);
            vrcCommand.Parameters.Add(vrcActive);
            vrcCommand.Parameters.Add(vrcEdit);
            vrcCommand.Parameters.Add(vrcUserId);
            
            vrcCommand.Connection = vrpConnection;

            vrcId.Value = vrpObject.Id;
            vrcFileId.Value = vrpObject.FileId;
            vrcObjectId.Value = vrpObject.ObjectId;
            // The enum is sent as its int value, the same form GetObjectFileList sends and reads
            // back.
            vrcObjectType.Value = (int)vrpObject.ObjectType;
            vrcValueId.Value = vrpObject.ValueId;
            vrcFileName.Value = vrpObject.Name;
            vrcExtension.Value = vrpObject.Extension;
            vrcSize.Value = vrpObject.Size;
            // An entity whose Date was never set sends its constructor default.
            vrcDate.Value = vrpObject.Date;
            vrcDescription.Value = vrpObject.Description;
            vrcActive.Value = vrpObject.Active;
            vrcEdit.Value = vrpObject.Edit;
            vrcUserId.Value = Cl_ProgramProperties.User.Id;
            
            vrcCommand.ExecuteNonQuery();
            // Read after execution; if the call fails, the exception goes to Save and the old
            // Id stays in place.
            vrpObject.Id = Convert.ToInt32(vrcId.Value);
        }

        /// <summary>
        /// Returns the new file id; when the call fails the error is passed on to Save, which
        /// rolls back.
        /// </summary>
        private static int SaveFile(SqlConnection vrpConnection, SqlTransaction vrpTransaction, ClE_File vrpFile)
        {
            // Only the bytes, Size, Crc and user id go in, and the id comes back through an output
            // parameter.
            var vrcCommand = new SqlCommand("sp_obj_FileSave")
             {
               CommandType = System.Data.CommandType.StoredProcedure,
               Transaction = vrpTransaction
             };
            
            var vrcId = new SqlParameter("@of_id", SqlDbType.Int)
             {
               Direction = ParameterDirection.Output
             };
            
            // Image carries a byte array of any length, and Save calls here only when File.File is
            // non-null.
            var vrcFile = new SqlParameter("@of_file", SqlDbType.Image)
             {
               Direction = ParameterDirection.Input
             };
            
            var vrcFileSize = new SqlParameter("@of_size", SqlDbType.BigInt)
             {
               Direction = ParameterDirection.Input
             };
            
            var vrcCrc = new SqlParameter("@of_crc", SqlDbType.Int)
             {
               Direction = ParameterDirection.Input
             };
            
            var vrcUserId = new SqlParameter("@us_id", SqlDbType.Int)
             {
               Direction = ParameterDirection.Input
             };

            vrcCommand.Parameters.Add(vrcId);
            vrcCommand.Parameters.Add(vrcFile);
            vrcCommand.Parameters.Add(vrcFileSize);
            vrcCommand.Parameters.Add(vrcCrc);
            vrcCommand.Parameters.Add(vrcUserId);

            vrcCommand.Connection = vrpConnection;
           
            vrcFile.Value = vrpFile.File;
            // Size and Crc are sent as the caller set them; nothing here checks them against the
            // bytes.
            vrcFileSize.Value = vrpFile.Size;
            vrcCrc.Value = vrpFile.Crc;
            vrcUserId.Value = Cl_ProgramProperties.User.Id;

            vrcCommand.ExecuteNonQuery();
            // The new id is stored on the ClE_File as well as returned. Save's rollback resets
            // vrpObject.FileId but leaves this Id.
            vrpFile.Id = Convert.ToInt32(vrcId.Value);

            return vrpFile.Id;
        }
    }
}
