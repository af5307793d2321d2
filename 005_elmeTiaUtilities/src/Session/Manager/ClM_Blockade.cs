/*
 * Records blocked objects in tb_sys_Blockade, each keyed by object id, object type and program id.
 * Each row is tagged with a session Guid, user, Windows user and workstation name. Block inserts a
 * row, UpdateTimestamp refreshes bl_timestamp, and GetBlockade reports a row only while that
 * timestamp is at most 5 minutes old. Unblock and Delete remove rows by key or by Guid. Every
 * method runs one parameterized command on the connection from vrcConnection.GetConnection(),
 * disposing the command but not the connection.
 */
using elmeTia.Utilities.Session.Entity;
using elmeTia.Utilities.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;

namespace elmeTia.Utilities.Session.Manager
{
    public class ClM_Blockade
    {
        private readonly Cl_Connection vrcConnection;

        public ClM_Blockade(Cl_Connection vrpConnection)
        {
            vrcConnection = vrpConnection;
        }                

        /// <summary>
        /// Removes every row for the object, type and program regardless of user or Guid, so it
        /// also clears blockades held by other users.
        /// </summary>
        public void Unblock(int vrpObjectId, int vrpObjectType, int vrpProgramId)
        {
            using (SqlCommand cmd = vrcConnection.GetConnection().CreateCommand())
            {
                cmd.CommandText =
                    "delete from tb_sys_Blockade where bl_obid = @bl_obid and bl_obtype = @bl_obtype and bl_prid = @bl_prid";

                cmd.Parameters.Add("@bl_obid", SqlDbType.Int);
                cmd.Parameters.Add("@bl_obtype", SqlDbType.Int);
                cmd.Parameters.Add("@bl_prid", SqlDbType.Int);

                cmd.Parameters["@bl_obid"].Value = vrpObjectId;
                cmd.Parameters["@bl_obtype"].Value = vrpObjectType;
                cmd.Parameters["@bl_prid"].Value = vrpProgramId;

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// No existing row is checked first, so a second insert for the same object fails or adds a
        /// duplicate depending on the table's constraints. Windows user and workstation come from
        /// the calling process. bl_timestamp and bl_createddate are not written here and hold
        /// whatever the table supplies.
        /// </summary>
        public void Block(Guid vrpGuid, int vrpObjectId, int vrpObjectType, int vrpProgramId, int vrpUserId, string vrpUserName)
        {            
            using (SqlCommand cmd = vrcConnection.GetConnection().CreateCommand())
            {
                cmd.CommandText =
                    "insert into tb_sys_Blockade (bl_obid, bl_obtype, bl_guid, bl_us_id, bl_usname, bl_winusername, bl_machinename, bl_prid) values (@bl_obid, @bl_obtype, @bl_guid, @bl_us_id, @bl_usname, @bl_winusername, @bl_machinename, @bl_prid)";

                cmd.Parameters.Add("@bl_obid", SqlDbType.Int);
                cmd.Parameters.Add("@bl_obtype", SqlDbType.Int);
                cmd.Parameters.Add("@bl_guid", SqlDbType.UniqueIdentifier);
                cmd.Parameters.Add("@bl_us_id", SqlDbType.Int);
                cmd.Parameters.Add("@bl_usname", SqlDbType.VarChar, 100);
                cmd.Parameters.Add("@bl_winusername", SqlDbType.VarChar, 255);
                cmd.Parameters.Add("@bl_machinename", SqlDbType.VarChar, 255);
                cmd.Parameters.Add("@bl_prid", SqlDbType.Int);

                cmd.Parameters["@bl_obid"].Value = vrpObjectId;
                cmd.Parameters["@bl_obtype"].Value = vrpObjectType;
                cmd.Parameters["@bl_guid"].Value = vrpGuid;
                cmd.Parameters["@bl_us_id"].Value = vrpUserId;
                cmd.Parameters["@bl_usname"].Value = vrpUserName;
                cmd.Parameters["@bl_winusername"].Value = Environment.UserName;
                cmd.Parameters["@bl_machinename"].Value = Cl_WorkstationGetter.GetWorkstationName();
                cmd.Parameters["@bl_prid"].Value = vrpProgramId;

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Removes all rows sharing this Guid, across objects and programs.
        /// </summary>
        public void Delete(Guid vrpGuid)
        {
            using (SqlCommand cmd = vrcConnection.GetConnection().CreateCommand())
            {
                cmd.CommandText =
                    "delete from tb_sys_Blockade where bl_guid = @bl_guid";
                cmd.Parameters.Add("@bl_guid", SqlDbType.UniqueIdentifier);

                cmd.Parameters["@bl_guid"].Value = vrpGuid;

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Only the given user's row is refreshed. If another user holds the object or no row
        /// exists, zero rows change and no error is raised. Refreshing within 5 minutes keeps the
        /// row visible to GetBlockade.
        /// </summary>
        public void UpdateTimestamp(int vrpObjectId, int vrpObjectType, int vrpProgramId, int vrpUserId)
        {
            using (SqlCommand cmd = vrcConnection.GetConnection().CreateCommand())
            {
                cmd.CommandText =
                    "update tb_sys_Blockade set bl_timestamp = getdate() where bl_obid = @bl_obid and bl_obtype = @bl_obtype and bl_us_id = @bl_us_id and bl_prid = @bl_prid";

                cmd.Parameters.Add("@bl_obid", SqlDbType.Int);
                cmd.Parameters.Add("@bl_obtype", SqlDbType.Int);
                cmd.Parameters.Add("@bl_us_id", SqlDbType.Int);
                cmd.Parameters.Add("@bl_prid", SqlDbType.Int);

                cmd.Parameters["@bl_obid"].Value = vrpObjectId;
                cmd.Parameters["@bl_obtype"].Value = vrpObjectType;
                cmd.Parameters["@bl_us_id"].Value = vrpUserId;
                cmd.Parameters["@bl_prid"].Value = vrpProgramId;

                cmd.ExecuteNonQuery();
            }
        }

        public ClE_Blockade GetBlockade(int vrpObjectId, int vrpObjectType, int vrpProgramId)
        {
            ClE_Blockade vrlBlockade = null;
            using (SqlCommand cmd = vrcConnection.GetConnection().CreateCommand())
            {
                // datediff(minute) counts minute boundaries crossed, so a timestamp at hh:00:59
                // still matches at hh:05:59 (5) but not at hh:06:00 (6). A null timestamp never
                // matches.
                cmd.CommandText =
                    "select * from tb_sys_Blockade where bl_obid = @bl_obid and bl_obtype = @bl_obtype and datediff(minute, bl_timestamp, getdate()) <= 5 and bl_prid = @bl_prid";

                cmd.Parameters.Add("@bl_obid", SqlDbType.Int);
                cmd.Parameters.Add("@bl_obtype", SqlDbType.Int);
                cmd.Parameters.Add("@bl_prid", SqlDbType.Int);

                cmd.Parameters["@bl_obid"].Value = vrpObjectId;
                cmd.Parameters["@bl_obtype"].Value = vrpObjectType;
                cmd.Parameters["@bl_prid"].Value = vrpProgramId;

                using (SqlDataReader rd = cmd.ExecuteReader())
                {
                    // Only the first row is read, and with no ORDER BY, which row comes first
                    // among several matches is not fixed. No match returns null. DBNull columns
                    // leave the property at its default, and the GUID is parsed from its string
                    // form.
                    if (rd.Read())
                    {
                        vrlBlockade = new ClE_Blockade();
                        if (rd["bl_us_id"] != DBNull.Value)
                            vrlBlockade.UserId = Convert.ToInt32(rd["bl_us_id"]);
                        if (rd["bl_createddate"] != DBNull.Value)
                            vrlBlockade.Date = Convert.ToDateTime(rd["bl_createddate"]);
                        if (rd["bl_machinename"] != DBNull.Value)
                            vrlBlockade.MachineName = Convert.ToString(rd["bl_machinename"]);
                        if (rd["bl_usname"] != DBNull.Value)
                            vrlBlockade.UserName = Convert.ToString(rd["bl_usname"]);
                        if (rd["bl_guid"] != DBNull.Value)
                            vrlBlockade.Guid = Guid.Parse(Convert.ToString(rd["bl_guid"]));
                    }
                }
            }

            return vrlBlockade;
        }
    }
}
