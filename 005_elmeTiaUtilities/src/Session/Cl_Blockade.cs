/*
 * Represents a lock on one object, identified by object id, object type and program id, held under
 * a session. Each operation is forwarded to a ClM_Blockade manager built on the supplied
 * connection. Block records the lock with the session guid and user, UpdateTimestamp refreshes it,
 * and Unblock removes it by the object, type and program alone. IsBlocked reads any stored lock
 * for that triple and, on a hit, copies its date, machine and user name into the instance, so the
 * properties then describe the current holder.
 */
using System;

using elmeTia.Utilities.Session.Entity;
using elmeTia.Utilities.Session.Manager;

namespace elmeTia.Utilities.Session
{
    internal sealed class Cl_Blockade
    {
        #region Fields

        /// <summary>
        /// Each instance builds its own manager in the constructor, while the static Delete builds
        /// a separate one.
        /// </summary>
        private readonly ClM_Blockade vrcManager;

        private readonly int vrcObjectId;
        private readonly int vrcObjectType;

        /// <summary>
        /// Filled only by IsBlocked, so it stays default(DateTime) until a lock has been found.
        /// </summary>
        private DateTime vrcDate;
        private string vrcComputer;

        private readonly Guid vrcSessionGuid;

        private readonly int vrcProgramId;

        private readonly int vrcUserId;
        private string vrcUserName;

        #endregion
        #region Constructors

        public Cl_Blockade(int vrpProgramId, int vrpObid, int vrpObType, Guid vrpSessionGuid, int vrpUserId,
                           string vrpUserName, Cl_Connection vrpConnection)
        {
            vrcManager = new ClM_Blockade(vrpConnection);

            vrcObjectId = vrpObid;
            vrcObjectType = vrpObType;
            vrcSessionGuid = vrpSessionGuid;

            vrcProgramId = vrpProgramId;

            vrcUserId = vrpUserId;
            vrcUserName = vrpUserName;
        }

        #endregion

        #region Methods

        public void Block()
        {
            vrcManager.Block(vrcSessionGuid, vrcObjectId, vrcObjectType, vrcProgramId, vrcUserId, vrcUserName);
        }
        public void Unblock()
        {
            vrcManager.Unblock(vrcObjectId, vrcObjectType, vrcProgramId);
        }

        /// <summary>
        /// Removes records by session guid without an instance, so a caller holding only a guid and
        /// a connection can clear them.
        /// </summary>
        public static void Delete(Guid vrpGuid, Cl_Connection vrpConnection)
        {
            ClM_Blockade vrlManager = new ClM_Blockade(vrpConnection);
            vrlManager.Delete(vrpGuid);
        }
        public void UpdateTimestamp()
        {
            vrcManager.UpdateTimestamp(vrcObjectId, vrcObjectType, vrcProgramId, vrcUserId);
        }

        public bool IsBlocked()
        {
            // A non-null entity means a lock exists for the triple. Its fields overwrite date,
            // computer and user name, so UserName no longer holds the constructor's value after a
            // hit. On a miss, false is returned and the earlier values stay.
            ClE_Blockade vrlEntity = vrcManager.GetBlockade(vrcObjectId, vrcObjectType, vrcProgramId);

            if (vrlEntity != null)
            {
                vrcDate = vrlEntity.Date;
                vrcComputer = vrlEntity.MachineName;
                vrcUserName = vrlEntity.UserName;

                return true;
            }
            
            return false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Obid - ID obiektu
        /// </summary>
        public int ObjectId
        {
            get { return vrcObjectId; }
        }

        /// <summary>
        /// Typ obiektu
        /// </summary>
        public int ObjectType
        {
            get { return vrcObjectType; }
        }

        public DateTime DateBlocked
        {
            get { return vrcDate; }
        }
        public string ComputerBlocked
        {
            get { return vrcComputer; }
        }
        public string UserName
        {
            get { return vrcUserName; }
        }

        #endregion
    }
}
