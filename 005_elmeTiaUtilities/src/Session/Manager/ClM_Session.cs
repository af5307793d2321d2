/*
 * Manages program sessions through stored procedures called with Dapper, where each anonymous
 * object's property names become the procedure's parameter names. SaveSession creates a session
 * and returns its Guid, which the timestamp and delete procedures take back. Lookups match by Guid
 * or by machine name, each together with user and program. Every call takes the connection from
 * vrcConnection.GetConnection() and does not dispose it.
 */
using Dapper;
using elmeTia.Utilities.Session.Entity;
using elmeTia.Utilities.Utilities;
using System;
using System.Data;

namespace elmeTia.Utilities.Session.Manager
{
    public class ClM_Session
    {
        private readonly Cl_Connection vrcConnection;

        public ClM_Session(Cl_Connection vrpConnection)
        {
            vrcConnection = vrpConnection;
        }

        public void UpdateTimestamp(Guid vrpGuid)
        {
            vrcConnection.GetConnection().Execute("sp_sys_SessionTimestampUpdate", new { sessionGuid = vrpGuid }, commandType: CommandType.StoredProcedure);
        }

        public void DeleteOldSessionsAndBlockades(int vrpProgramId, int vrpMinutesOld)
        {
            vrcConnection.GetConnection().Execute("sp_sys_OldSessionsAndBlockadesDelete", new { lifetimeMinutes = vrpMinutesOld, programId = vrpProgramId }, commandType: CommandType.StoredProcedure);
        }

        public void DeleteSessions(Guid vrpGuid)
        {
            vrcConnection.GetConnection().Execute("sp_sys_SessionsDelete", new { sessionGuid = vrpGuid }, commandType: CommandType.StoredProcedure);
        }

        public ClE_Session GetSession(Guid vrpGuid, int vrpUserId, int vrpProgramId)
        {
            // QueryFirstOrDefault maps the first row's columns to ClE_Session by name and returns
            // null when the procedure yields no rows.
            return vrcConnection.GetConnection().QueryFirstOrDefault<ClE_Session>("sp_sys_SessionByGuidGet", new { sessionGuid = vrpGuid, userId = vrpUserId, programId = vrpProgramId }, commandType: CommandType.StoredProcedure);
        }

        public ClE_Session GetSession(int vrpUserId, string vrpComputer, int vrpProgramId)
        {
            return vrcConnection.GetConnection().QueryFirstOrDefault<ClE_Session>("sp_sys_SessionByMachineNameGet", new { machineName = vrpComputer, userId = vrpUserId, programId = vrpProgramId }, commandType: CommandType.StoredProcedure);
        }

        public int GetActiveSessionsCount(int vrpProgramId)
        {
            // ExecuteScalar<int> returns the first column of the first row.
            return vrcConnection.GetConnection().ExecuteScalar<int>("sp_sys_ActiveSessionsCountGet", new { programId = vrpProgramId }, commandType: CommandType.StoredProcedure);
        }

        public Guid SaveSession(int vrpUserId, string vrpUserName, int vrpProgramId)
        {
            // Windows user and machine name come from the calling process. The scalar result goes
            // through a string into Guid.Parse, so a null or non-GUID result throws
            // FormatException.
            return Guid.Parse(Convert.ToString(vrcConnection.GetConnection().ExecuteScalar("sp_sys_SessionSave", new { userId = vrpUserId, userName = vrpUserName, winUserName = Environment.UserName, machineName = Cl_WorkstationGetter.GetWorkstationName(), programId = vrpProgramId }, commandType: CommandType.StoredProcedure)));
        }
    }
}
