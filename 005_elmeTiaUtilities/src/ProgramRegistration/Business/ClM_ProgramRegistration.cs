/*
 * Reads and writes program registration rows and their history through SQL Server stored
 * procedures. Most operations come in two forms: one takes a SqlConnection, and a shorter one
 * passes the shared Cl_Connection.Connection to it. Registrations go through Dapper, which maps
 * result rows and hands back the saved Id through an InputOutput parameter. History uses
 * hand-built SqlCommand objects. ProgramRegistrationSave(registration) inserts or updates
 * depending on whether Id is 0, and AddToHistory copies a registration's current values, its Id
 * included, into a history row.
 */
using System;
using System.Collections.Generic;
using Dapper;
using elmeTia.Utilities.ProgramRegistration.Entity;
using System.Data.SqlClient;
using System.Data;

namespace elmeTia.Utilities.ProgramRegistration.Business
{
    public class ClM_ProgramRegistration
    {
        /// <summary>
        /// Sends both filters to sp_pre_ProgramRegistrationLoad unchanged, so the defaults 0 and ""
        /// are passed as real values, and copies each returned row's pre_ columns into a new
        /// entity. With no rows the list is empty. The result is always a List, which the overload
        /// below relies on when it casts.
        /// </summary>
        public IEnumerable<ClE_ProgramRegistration> ProgramRegistrationLoad(SqlConnection vrpConnection, int vrpProgramId = 0, string vrpApplicationFrameVersion = "")
        {
            // Dapper opens a closed connection for the duration of the call, so this overload does
            // not need vrpConnection to be open, unlike HistoryLoad and AddToHistory.
            var query = vrpConnection.Query("sp_pre_ProgramRegistrationLoad", new { vrpProgramId, vrpApplicationFrameVersion }, commandType: CommandType.StoredProcedure);

            var retval = new List<ClE_ProgramRegistration>();

            // Each row is dynamic, so the pre_ column names below are bound only at run time, not
            // checked by the compiler.
            foreach (dynamic item in query)
            {
                retval.Add(new ClE_ProgramRegistration()
                {
                    Id = item.pre_id,
                    ProgramId = item.pre_prid,
                    ApplicationFrameVersion = item.pre_appframver,
                    ProgramName = item.pre_programname,
                    ProgramVersion = item.pre_programver,
                    License = item.pre_license,
                    ProgramScriptsVersion = item.pre_scriptsver
                });
            }

            return retval;
        }


        public IEnumerable<ClE_ProgramRegistration> ProgramRegistrationLoad(int vrpProgramId = 0, string vrpApplicationFrameVersion = "")
        {
            Cl_DatabaseManager databaseManager = new Cl_DatabaseManager();

            var retval = new List<ClE_ProgramRegistration>();

            // When the table is absent, the caller gets an empty list and the stored procedure is
            // never called.
            if (databaseManager.IsTableExists("tb_pre_ProgramRegistration"))
            {
                // The cast holds because the connection overload builds and returns a
                // List<ClE_ProgramRegistration>.
                retval = (List<ClE_ProgramRegistration>)ProgramRegistrationLoad(Cl_Connection.Connection, vrpProgramId, vrpApplicationFrameVersion);
            }

            return retval;
        }


        public void ProgramRegistrationSave(SqlConnection vrpConnection, ClE_ProgramRegistration vrpProgramRegistration)
        {
            var dParams = new DynamicParameters();

            // Every value carries an explicit DbType and direction. Only @pre_Id is InputOutput,
            // so the procedure can send an Id back through it.
            dParams.Add("@pre_Id", vrpProgramRegistration.Id, dbType: System.Data.DbType.Int32, direction: System.Data.ParameterDirection.InputOutput);
            dParams.Add("@pre_prid", vrpProgramRegistration.ProgramId, dbType: System.Data.DbType.Int32, direction: System.Data.ParameterDirection.Input);
            dParams.Add("@pre_appframver", vrpProgramRegistration.ApplicationFrameVersion, dbType: System.Data.DbType.String, direction: System.Data.ParameterDirection.Input);
            dParams.Add("@pre_programname", vrpProgramRegistration.ProgramName, dbType: System.Data.DbType.String, direction: System.Data.ParameterDirection.Input);
            dParams.Add("@pre_programver", vrpProgramRegistration.ProgramVersion, dbType: System.Data.DbType.String, direction: System.Data.ParameterDirection.Input);
            dParams.Add("@pre_license", vrpProgramRegistration.License, dbType: System.Data.DbType.String, direction: System.Data.ParameterDirection.Input);
            dParams.Add("@pre_scriptsver", vrpProgramRegistration.ProgramScriptsVersion, dbType: System.Data.DbType.String, direction: System.Data.ParameterDirection.Input);

            vrpConnection.Execute("sp_pre_ProgramRegistrationSave", dParams, commandType: CommandType.StoredProcedure);
            // This read must come after Execute, since only then does the parameter hold what the
            // procedure returned. For example, an entity passed in with Id 0 leaves with the Id
            // the procedure set.
            vrpProgramRegistration.Id = dParams.Get<int>("@pre_Id");
        }


        public void ProgramRegistrationUpdate(SqlConnection vrpConnection, ClE_ProgramRegistration vrpProgramRegistration)
        {
            // Sends the same fields as the save but no @pre_Id, so the entity's Id is neither sent
            // nor changed. Which row is touched is decided inside
            // sp_pre_ProgramRegistrationUpdate.
            var dParams = new DynamicParameters();

            dParams.Add("@pre_prid", vrpProgramRegistration.ProgramId, dbType: System.Data.DbType.Int32, direction: System.Data.ParameterDirection.Input);
            dParams.Add("@pre_appframver", vrpProgramRegistration.ApplicationFrameVersion, dbType: System.Data.DbType.String, direction: System.Data.ParameterDirection.Input);
            dParams.Add("@pre_programname", vrpProgramRegistration.ProgramName, dbType: System.Data.DbType.String, direction: System.Data.ParameterDirection.Input);
            dParams.Add("@pre_programver", vrpProgramRegistration.ProgramVersion, dbType: System.Data.DbType.String, direction: System.Data.ParameterDirection.Input);
            dParams.Add("@pre_license", vrpProgramRegistration.License, dbType: System.Data.DbType.String, direction: System.Data.ParameterDirection.Input);
            dParams.Add("@pre_scriptsver", vrpProgramRegistration.ProgramScriptsVersion, dbType: System.Data.DbType.String, direction: System.Data.ParameterDirection.Input);


            vrpConnection.Execute("sp_pre_ProgramRegistrationUpdate", dParams, commandType: CommandType.StoredProcedure);
        }


        public void ProgramRegistrationUpdate(ClE_ProgramRegistration vrpProgramRegistration)
        {
            // This always updates through the shared connection, whatever the Id, unlike
            // ProgramRegistrationSave below.
            ProgramRegistrationUpdate(Cl_Connection.Connection, vrpProgramRegistration);
        }


        public void ProgramRegistrationSave(ClE_ProgramRegistration vrpProgramRegistration)
        {
            // Id 0 marks an entity not yet saved. An entity with Id 0 goes to the insert path and
            // gets its Id filled in, while one with Id 5 goes to the update path. Both use the
            // shared connection.
            if (vrpProgramRegistration.Id == 0)
                ProgramRegistrationSave(Cl_Connection.Connection, vrpProgramRegistration);
            else
                ProgramRegistrationUpdate(Cl_Connection.Connection, vrpProgramRegistration);
        }


        public IEnumerable<ClE_ProgramRegistrationHistory> HistoryLoad(SqlConnection vrpConnection, int vrpProgramRegistrationHistoryId = 0, string vrpApplicationFrameVersion = "")
        {
            List<ClE_ProgramRegistrationHistory> retList = new List<ClE_ProgramRegistrationHistory>();

            SqlCommand historyLoadCommand = new SqlCommand("sp_pre_HistoryLoad")
            {
                CommandType = CommandType.StoredProcedure
            };

            SqlParameter programRegistrationHistorySId = new SqlParameter("@prh_prid", SqlDbType.Int);
            programRegistrationHistorySId.Direction = ParameterDirection.Input;

            // The Size of 10 caps how many characters of the version string SqlClient sends to the
            // procedure.
            SqlParameter programRegistrationHistorySIAppFrameVer = new SqlParameter("@prh_appframver", SqlDbType.VarChar, 10);
            programRegistrationHistorySIAppFrameVer.Direction = ParameterDirection.Input;

            historyLoadCommand.Parameters.Add(programRegistrationHistorySId);
            historyLoadCommand.Parameters.Add(programRegistrationHistorySIAppFrameVer);

            // Nothing here opens the connection, and ExecuteReader throws unless vrpConnection is
            // already open.
            historyLoadCommand.Connection = vrpConnection;

            programRegistrationHistorySId.Value = vrpProgramRegistrationHistoryId;
            programRegistrationHistorySIAppFrameVer.Value = vrpApplicationFrameVersion;


            // The using block disposes the reader even if mapping a row throws. Every row is read
            // before the list is returned.
            using (SqlDataReader historyReader = historyLoadCommand.ExecuteReader())
            {
                while (historyReader.Read())
                {
                    ClE_ProgramRegistrationHistory history = new ClE_ProgramRegistrationHistory();

                    // Each column is tested for DBNull first, because Convert.ToInt32 and similar
                    // calls throw on DBNull. A NULL column leaves the property as a new
                    // ClE_ProgramRegistrationHistory holds it.
                    if (historyReader["prh_id"] != DBNull.Value)
                        history.Id = Convert.ToInt32(historyReader["prh_id"]);

                    if (historyReader["prh_prid"] != DBNull.Value)
                        history.ProgramId = Convert.ToInt32(historyReader["prh_prid"]);

                    if (historyReader["prh_appframver"] != DBNull.Value)
                        history.ApplicationFrameVersion = Convert.ToString(historyReader["prh_appframver"]);

                    if (historyReader["prh_programname"] != DBNull.Value)
                        history.ProgramName = Convert.ToString(historyReader["prh_programname"]);

                    if (historyReader["prh_programver"] != DBNull.Value)
                        history.ProgramVersion = Convert.ToString(historyReader["prh_programver"]);

                    if (historyReader["prh_license"] != DBNull.Value)
                        history.License = Convert.ToString(historyReader["prh_license"]);

                    if (historyReader["prh_scriptsver"] != DBNull.Value)
                        history.ProgramScriptsVersion = Convert.ToString(historyReader["prh_scriptsver"]);

                    retList.Add(history);
                }
                historyReader.Close();
            }

            return retList;
        }


        public IEnumerable<ClE_ProgramRegistrationHistory> HistoryLoad(int vrpProgramRegistrationHistoryId = 0, string vrpApplicationFrameVersion = "")
        {
            // Uses the shared connection, which must already be open for ExecuteReader.
            return HistoryLoad(Cl_Connection.Connection, vrpProgramRegistrationHistoryId, vrpApplicationFrameVersion);
        }



        public void AddToHistory(SqlConnection vrpConnection, ClE_ProgramRegistration vrpProgramRegistration)
        {
            SqlCommand upsertCommand = new SqlCommand("sp_pre_HistorySave") { CommandType = CommandType.StoredProcedure };

            //Create Input Parameter objects
            SqlParameter programRegistrationHistoryPRId = new SqlParameter("@prh_pre_id", SqlDbType.Int);
            programRegistrationHistoryPRId.Direction = ParameterDirection.Input;

            SqlParameter programRegistrationHistoryPRPrId = new SqlParameter("@prh_prid", SqlDbType.Int);
            programRegistrationHistoryPRPrId.Direction = ParameterDirection.Input;

            // These VarChar parameters are given no Size, so SqlClient sizes each one from the
            // string it is set to.
            SqlParameter programRegistrationHistoryApplicationFrameVersion = new SqlParameter("@prh_appframver", SqlDbType.VarChar);
            programRegistrationHistoryApplicationFrameVersion.Direction = ParameterDirection.Input;

            SqlParameter programRegistrationHistoryPRProgramName = new SqlParameter("@prh_programname", SqlDbType.VarChar);
            programRegistrationHistoryPRProgramName.Direction = ParameterDirection.Input;

            SqlParameter programRegistrationHistoryPRProgramVersion = new SqlParameter("@prh_programver", SqlDbType.VarChar);
            programRegistrationHistoryPRProgramVersion.Direction = ParameterDirection.Input;

            SqlParameter programRegistrationHistoryPRLicense = new SqlParameter("@prh_license", SqlDbType.VarChar);
            programRegistrationHistoryPRLicense.Direction = ParameterDirection.Input;

            SqlParameter programRegistrationHistoryPRProgramScriptsVersion = new SqlParameter("@prh_scriptsver", SqlDbType.VarChar);
            programRegistrationHistoryPRLicense.Direction = ParameterDirection.Input;


            //Add the parameter objects to command object

            upsertCommand.Parameters.Add(programRegistrationHistoryPRId);
            // Parameters are matched to the procedure by name, so the order they are added in does
            // not matter to SQL Server.
            upsertCommand.Parameters.Add(programRegistrationHistoryPRPrId);
            upsertCommand.Parameters.Add(programRegistrationHistoryApplicationFrameVersion);
            upsertCommand.Parameters.Add(programRegistrationHistoryPRProgramName);
            upsertCommand.Parameters.Add(programRegistrationHistoryPRProgramVersion);
            upsertCommand.Parameters.Add(programRegistrationHistoryPRLicense);
            upsertCommand.Parameters.Add(programRegistrationHistoryPRProgramScriptsVersion);

            //Specify the database connection to use.
            upsertCommand.Connection = vrpConnection;

            //Set the parameter values
            programRegistrationHistoryPRId.Value = vrpProgramRegistration.Id;
            programRegistrationHistoryPRPrId.Value = vrpProgramRegistration.ProgramId;
            programRegistrationHistoryApplicationFrameVersion.Value = vrpProgramRegistration.ApplicationFrameVersion;
            programRegistrationHistoryPRProgramName.Value = vrpProgramRegistration.ProgramName;
            programRegistrationHistoryPRProgramVersion.Value = vrpProgramRegistration.ProgramVersion;
            programRegistrationHistoryPRLicense.Value = vrpProgramRegistration.License;
            programRegistrationHistoryPRProgramScriptsVersion.Value = vrpProgramRegistration.ProgramScriptsVersion;

            //Use ExecuteNonQuery to execute the command
            upsertCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Goes through the shared Cl_Connection.Connection, which must be open at the time of the
        /// call.
        /// </summary>
        public void AddToHistory(ClE_ProgramRegistration vroProgramRegistration)
        {
            AddToHistory(Cl_Connection.Connection, vroProgramRegistration);
        }
    }
}
