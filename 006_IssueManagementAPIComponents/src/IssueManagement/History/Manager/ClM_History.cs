/*
 * Provides data access for document history, with one method per stored procedure: checking
 * whether a document was saved, reading its history rows, saving an entry, and deleting a
 * document's entries. Each method builds a StoredProcedure command, declares its parameters, opens
 * its own SqlConnection from the passed string, sets the values and executes. Using blocks release
 * the command, connection and reader, so no connection outlives a call. Cl_HistorySaver calls
 * HistorySave, HistoryDelete and DocumentSavedCheck.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IssueManagementAPI.Components.IssueManagement.History.Entity;

namespace IssueManagementAPI.Components.IssueManagement.History.Manager
{
    /// <summary>
    /// Class file for class ClM_History
    /// </summary>
    public class ClM_History
    {
        #region Public Methods

        /// <summary>
        /// Metoda sprawdzająca czy dokument został przyjęty.
        /// </summary>
        /// <param name="vrpConnectionString">connection string</param>
        /// <param name="vrpDocumentId">Id dokumentu</param>
        public bool DocumentSavedCheck(string vrpConnectionString, int vrpDocumentId)
        {
            // Stays false unless the scalar result converts to true.
            bool vrlResult = false;

            using (SqlCommand vrlQ = new SqlCommand("zzs_ism_DocumentSavedCheck"))
            {
                vrlQ.CommandType = CommandType.StoredProcedure;

                // Input parameters                
                #region Parameters

                SqlParameter zls_hi_dok_Id = new SqlParameter("@hi_dok_Id", SqlDbType.Int);
                zls_hi_dok_Id.Direction = ParameterDirection.Input;
                vrlQ.Parameters.Add(zls_hi_dok_Id);

                #endregion

                // Execute!!!
                using (SqlConnection conn = new SqlConnection(vrpConnectionString))
                {
                    vrlQ.Connection = conn;
                    // Parameter values are set after Open; they only need to be in place before
                    // the command executes.
                    conn.Open();

                    // Assign Data Here
                    #region Assign Data

                    zls_hi_dok_Id.Value = vrpDocumentId;

                    #endregion

                    // Execute 
                    vrlResult = Convert.ToBoolean(vrlQ.ExecuteScalar());
                }
            }

            // ExecuteScalar returns the first column of the first row. Convert.ToBoolean turns a
            // null result, meaning no rows, into false and any nonzero number into true.
            return vrlResult;
        }

        /// <summary>
        /// Metoda pobierająca historię dokumentu o podanym identyfikatorze.
        /// </summary>
        public IEnumerable<ClE_History> HistoryGet(string vrpConnectionString, int vrpDocumentId)
        {
            // The returned list is empty, not null, when the procedure yields no rows.
            var vrlResults  = new List<ClE_History>();
            
            ClE_History vrlHistory = null;

            using (SqlCommand vrlQ = new SqlCommand("zzs_ism_HistoryGet"))
            {
                vrlQ.CommandType = CommandType.StoredProcedure;

                // Input parameters
                #region Parameters

                SqlParameter zls_hi_dok_Id = new SqlParameter("@hi_dok_Id", SqlDbType.Int);
                zls_hi_dok_Id.Direction = ParameterDirection.Input;
                vrlQ.Parameters.Add(zls_hi_dok_Id);

                #endregion

                // Execute!!!
                using (SqlConnection conn = new SqlConnection(vrpConnectionString))
                {
                    vrlQ.Connection = conn;
                    conn.Open();

                    // Assign search parameters
                    #region Assign Parameters

                    zls_hi_dok_Id.Value = vrpDocumentId;            

                    #endregion

                    // Execute 
                    using (SqlDataReader zlqReader = vrlQ.ExecuteReader())
                    {
                        while (zlqReader.Read())
                        {
                            // A new instance per row is needed. Reusing one object would make
                            // every list entry the same reference, all holding the last row's
                            // values.
                            vrlHistory = new ClE_History();
                            
                            //Copy data
                            #region Copy Data

                            if (zlqReader["hi_id"] != DBNull.Value)
                                vrlHistory.Id                 = Convert.ToInt32(zlqReader["hi_id"]);

                            if (zlqReader["hi_dok_Id"] != DBNull.Value)
                                vrlHistory.DocumentId         = Convert.ToInt32(zlqReader["hi_dok_Id"]);

                            if (zlqReader["hi_uz_Id"] != DBNull.Value)
                                vrlHistory.PersonId           = Convert.ToInt32(zlqReader["hi_uz_Id"]);

                            // hi_status is read with Convert.ToByte to match the byte Status
                            // property, so a stored value above 255 throws OverflowException.
                            if (zlqReader["hi_status"] != DBNull.Value)
                                vrlHistory.Status             = Convert.ToByte(zlqReader["hi_status"]);

                            // A DBNull date is skipped, leaving DateTime.MinValue in StartDate or
                            // EndDate.
                            if (zlqReader["hi_startdate"] != DBNull.Value)
                                vrlHistory.StartDate          = Convert.ToDateTime(zlqReader["hi_startdate"]);

                            if (zlqReader["hi_enddate"] != DBNull.Value)
                                vrlHistory.EndDate            = Convert.ToDateTime(zlqReader["hi_enddate"]);

                            // hi_maindocument fills MainDocumentId, the parent document this entry
                            // is counted towards.
                            if (zlqReader["hi_maindocument"] != DBNull.Value)
                                vrlHistory.MainDocumentId     = Convert.ToInt32(zlqReader["hi_maindocument"]);

                            #endregion

                            vrlResults.Add(vrlHistory);
                        }
                        zlqReader.Close();
                    }
                }
            }
            return vrlResults;
        }
        
        /// <summary>
        /// Metoda zapisująca obiekt klasy ClE_History w bazie danych. 
        /// </summary>
        /// <param name="vrp_History">zapisywany obiekt</param>
        public void HistorySave(string vrpConnectionString, ClE_History vrp_History)
        {
            // A single procedure receives every field plus @edit, taken from ClE_History.Edit,
            // which is true only when Id is above 0.
            using (SqlCommand vrlQ = new SqlCommand("zzs_ism_HistorySave"))
            {
                vrlQ.CommandType = CommandType.StoredProcedure;

                // Input parameters
                #region Parameters

                SqlParameter zls_hi_id          = new SqlParameter("@hi_id", SqlDbType.Int);
                // @hi_id is declared InputOutput, so the procedure may write an id back. This
                // method does not read it afterwards, so the passed object's Id keeps its original
                // value.
                zls_hi_id.Direction             = ParameterDirection.InputOutput;

                SqlParameter zls_hi_dok_Id      = new SqlParameter("@hi_dok_Id", SqlDbType.Int);
                zls_hi_dok_Id.Direction         = ParameterDirection.Input;

                SqlParameter zls_hi_uz_Id       = new SqlParameter("@hi_uz_Id", SqlDbType.Int);
                zls_hi_uz_Id.Direction          = ParameterDirection.Input;

                // TinyInt matches the byte Status property behind StatusEnum.
                SqlParameter zls_hi_status      = new SqlParameter("@hi_status", SqlDbType.TinyInt);
                zls_hi_status.Direction         = ParameterDirection.Input;


                // SqlDbType.DateTime only holds years 1753 to 9999. A default DateTime.MinValue in
                // StartDate or EndDate is therefore rejected when the command executes.
                SqlParameter zls_hi_startdate   = new SqlParameter("@hi_startdate", SqlDbType.DateTime);
                zls_hi_startdate.Direction      = ParameterDirection.Input;

                SqlParameter zls_hi_enddate     = new SqlParameter("@hi_enddate", SqlDbType.DateTime);
                zls_hi_enddate.Direction        = ParameterDirection.Input;

                SqlParameter zls_hi_maindocument = new SqlParameter("@hi_maindocument", SqlDbType.Int);
                zls_hi_maindocument.Direction   = ParameterDirection.Input;

                
                SqlParameter zls_Edit           = new SqlParameter("@edit", SqlDbType.Bit);
                zls_Edit.Direction              = ParameterDirection.Input;

                // With CommandType.StoredProcedure, SqlClient binds parameters by name. The order
                // they are added here, with @edit before @hi_maindocument, need not follow the
                // procedure's declared order.
                vrlQ.Parameters.Add(zls_hi_id);
                vrlQ.Parameters.Add(zls_hi_dok_Id);
                vrlQ.Parameters.Add(zls_hi_uz_Id);
                vrlQ.Parameters.Add(zls_hi_status);
                vrlQ.Parameters.Add(zls_hi_startdate);
                vrlQ.Parameters.Add(zls_hi_enddate);
                vrlQ.Parameters.Add(zls_Edit);
                vrlQ.Parameters.Add(zls_hi_maindocument);

                #endregion

                using (SqlConnection conn = new SqlConnection(vrpConnectionString))
                {
                    // Here the connection is opened before it is attached to the command. Either
                    // order works as long as both happen before execution.
                    conn.Open();
                    vrlQ.Connection = conn;

                    // Assign parameters
                    #region Assign Parameters

                    zls_hi_id.Value                      = vrp_History.Id;
                    zls_hi_dok_Id.Value                  = vrp_History.DocumentId;
                    zls_hi_uz_Id.Value                   = vrp_History.PersonId;
                    // Status is sent as the raw byte behind StatusEnum.
                    zls_hi_status.Value                  = vrp_History.Status;
                    zls_hi_startdate.Value               = vrp_History.StartDate;
                    zls_hi_enddate.Value                 = vrp_History.EndDate;
                    zls_Edit.Value                       = vrp_History.Edit;
                    zls_hi_maindocument.Value            = vrp_History.MainDocumentId;

                    #endregion

                    // Execute
                    vrlQ.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Metoda usuwająca historię dotyczącą już przyjetego dokumentu.
        /// </summary>
        /// <param name="vrpConnectionString">connection string</param>
        /// <param name="vrpDocumentId">Id dokumentu</param>
        public void HistoryDelete(string vrpConnectionString, string vrpDocumentId)
        {
            // Removes the history rows the procedure matches for the given document. The id
            // travels as a VarChar, so the text is passed exactly as received.
            using (SqlCommand vrlQ = new SqlCommand("zzs_ism_HistoryDelete"))
            {
                vrlQ.CommandType = CommandType.StoredProcedure;

                // Input parameters                
                #region Parameters

                SqlParameter zls_hi_dok_Id = new SqlParameter("@hi_dok_Id", SqlDbType.VarChar);
                // No Size is set on the VarChar parameter; SqlClient infers it from the string
                // assigned before execution.
                zls_hi_dok_Id.Direction = ParameterDirection.Input;
                vrlQ.Parameters.Add(zls_hi_dok_Id);

                #endregion

                using (SqlConnection conn = new SqlConnection(vrpConnectionString))
                {
                    conn.Open();
                    vrlQ.Connection = conn;

                    // Assign Data Here
                    #region Assign Data

                    zls_hi_dok_Id.Value = vrpDocumentId;

                    #endregion

                    // The affected-row count is discarded, so deleting for a document that has no
                    // history completes without any signal.
                    vrlQ.ExecuteNonQuery();
                }
            }
        }

        #endregion
    }
}
