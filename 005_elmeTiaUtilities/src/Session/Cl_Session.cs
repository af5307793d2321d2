/*
 * Keeps a per-user, per-program session record alive in the database and tracks the object locks
 * it takes. StartSession purges stale sessions and locks, enforces LicenseCount, then saves or
 * refreshes the record and starts a one-minute timer. Each tick re-saves a vanished record and
 * refreshes the timestamps of the session and every held lock. BlockObject, UnblockObject and
 * IsObjectBlocked work through Cl_Blockade objects on this instance's connection, and the session
 * guid and the list of held locks are guarded by vrcSyncObject. Dispose deletes the session,
 * releases every held lock and disposes the connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

using elmeTia.Utilities.Session.Entity;
using elmeTia.Utilities.Session.Interface;
using elmeTia.Utilities.Session.Manager;
using elmeTia.Utilities.Utilities;

using System.Windows.Forms;

namespace elmeTia.Utilities.Session
{
    public class Cl_Session : IDisposable, I_ObjectBlocker, I_Session
    {
        #region Fields

        private readonly Cl_Connection vrcConnection;

        private readonly ClM_Session vrcManager;

        /// <summary>
        /// cncDeleteOldMinutes is passed as the minutes argument of DeleteOldSessionsAndBlockades.
        /// At 3 against a 1-minute refresh, a running session is refreshed three times within that
        /// span.
        /// </summary>
        private const int cncTimerMinutes = 1;
        private const int cncDeleteOldMinutes = 3;

        /// <summary>
        /// Guid.Empty means no record is known. IsExists may replace this value with the guid of a
        /// record it found by user and computer.
        /// </summary>
        private Guid vrcGuid;

        private readonly int vrcUserId;
        private readonly string vrcUserName;

        private DateTime vrcDate;
        private string vrcComputer;

        private readonly Timer vrcTimer;

        private readonly int vrcProgramId;

        private readonly object vrcSyncObject = new object();

        /// <summary>
        /// Holds at most one entry per object id and type pair, because BlockObject adds a lock
        /// only when the pair is absent.
        /// </summary>
        private readonly List<Cl_Blockade> vrcBlocades = new List<Cl_Blockade>();
        #endregion

        #region Constructors & Destructor

        /// <summary>
        /// Leaves user, program and timer unset. With this constructor no timer runs, which is why
        /// StartSession and CloseSession check vrcTimer for null.
        /// </summary>
        public Cl_Session()
        {
          
            vrcConnection = new Cl_Connection(Cl_Connection.ConnectionString);

            vrcManager = new ClM_Session(vrcConnection);
        }
        public Cl_Session(int vrpProgramId, int vrpUserId, string vrpUserName)
            : this()
        {
            vrcUserId = vrpUserId;
            vrcUserName = vrpUserName;
            vrcComputer = Cl_WorkstationGetter.GetWorkstationName();

            vrcTimer = new Timer();
            // 1 * 60000 = 60000 ms. This is the Windows Forms timer, so Tick runs on the
            // message-loop thread and only after Start is called.
            vrcTimer.Interval = cncTimerMinutes * 60000;
            vrcTimer.Tick += vrcTimer_Tick;

            vrcProgramId = vrpProgramId;
        }
        /// <summary>
        /// Takes the user id and full name from Cl_ProgramProperties.User.
        /// </summary>
        public Cl_Session(int vrpProgramId)
            : this(vrpProgramId, Cl_ProgramProperties.User.Id, Cl_ProgramProperties.User.FullName)
        {
        }

        #endregion

        #region Events

        void vrcTimer_Tick(object sender, EventArgs e)
        {
            // Any exception from the database calls is swallowed, so a failed refresh changes
            // nothing and the next tick tries again.
            try
            {
                // Re-creates the record if it was purged or deleted in the meantime, so
                // UpdateTimestamp below has a guid to refresh.
                if (!IsExists())
                    SaveSession();
                
                UpdateTimestamp();
            }
            catch
            {
            }
        }

        #endregion

        #region Implementation of I_Session
        
        public void StartSession()
        {
            // Purging first keeps abandoned sessions from counting against the license limit
            // below.
            DeleteOldSessionsAndBlockades();
            
            if (!IsExists())
            {
                // A LicenseCount of 0, the default, disables the check. With LicenseCount 5 and 5
                // active sessions, 5 >= 5 throws Cl_SessionException, and no session is saved and
                // no timer started.
                if (LicenseCount > 0 && GetActiveSessionsCount() >= LicenseCount)
                {
                    throw new Cl_SessionException("Wykorzystany został limit licencji.");
                }
                
                SaveSession();
            }
            else
                UpdateTimestamp();

            IsSessionStarted = true;
            if (vrcTimer != null)
                vrcTimer.Start();

        }
        private void SaveSession()
        {
            lock (vrcSyncObject)
            {
                vrcGuid = vrcManager.SaveSession(vrcUserId, vrcUserName, vrcProgramId);
            }
        }
        /// <summary>
        /// The timer is disposed first so that no tick refreshes records while they are being
        /// deleted.
        /// </summary>
        private void CloseSession()
        {
            if (vrcTimer != null)
                vrcTimer.Dispose();

            lock (vrcSyncObject)
            {
                vrcManager.DeleteSessions(vrcGuid);

                // Each held lock is released and the list cleared, so a later BlockObject starts
                // from an empty list.
                foreach (Cl_Blockade vrlBlockade in vrcBlocades)
                {
                    vrlBlockade.Unblock();
                }
                vrcBlocades.Clear();

                vrcGuid = Guid.Empty;
                IsSessionStarted = false;
            }
        }
        private bool IsExists()
        {
            ClE_Session vrlEntity = null;

            lock (vrcSyncObject)
            {
                // Looks up by guid when one is known and otherwise falls back to user, computer
                // and program. A hit copies the found guid, date and computer into this instance.
                if (vrcGuid != Guid.Empty)
                    vrlEntity = vrcManager.GetSession(vrcGuid, vrcUserId, vrcProgramId);

                if (vrlEntity == null)
                    vrlEntity = vrcManager.GetSession(vrcUserId, vrcComputer, vrcProgramId);                
            }
            if (vrlEntity != null)
            {
                vrcGuid = vrlEntity.Guid;
                vrcDate = vrlEntity.Date;
                vrcComputer = vrlEntity.Computer;
            }

            return vrlEntity != null;
        }
        private int GetActiveSessionsCount()
        {
            lock (vrcSyncObject)
            {
                return vrcManager.GetActiveSessionsCount(vrcProgramId);
            }
        }
        private void UpdateTimestamp()
        {
            lock (vrcSyncObject)
            {
                vrcManager.UpdateTimestamp(vrcGuid);

                foreach (Cl_Blockade vrlBlockade in vrcBlocades)
                {
                    vrlBlockade.UpdateTimestamp();
                }

            }
        }
        private void DeleteOldSessionsAndBlockades()
        {
            lock (vrcSyncObject)
            {
                vrcManager.DeleteOldSessionsAndBlockades(vrcProgramId, cncDeleteOldMinutes);
            }
            
        }

        public void BlockObject(int vrpObjectId, int vrpObjectType)
        {
            if (!IsSessionStarted)
                throw new ArgumentException("Należy najpierw stworzyć sesję metodą StartSession()");

            // RequiresNew with RepeatableRead runs the existence check and the insert in their own
            // transaction. Any exception, including Cl_ObjectBlockedException, leaves the scope
            // without Complete, so the work is rolled back.
            using (TransactionScope vrlScope = new TransactionScope(TransactionScopeOption.RequiresNew
                            ,new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.RepeatableRead}))
            {
                lock (vrcSyncObject)
                {
                    if (!IsExists())
                        SaveSession();

                    // This probe only asks whether a lock exists; on a hit, its fields name the
                    // holder for the exception.
                    Cl_Blockade vrlBlockade = new Cl_Blockade(vrcProgramId, vrpObjectId, vrpObjectType, vrcGuid, vrcUserId, vrcUserName, vrcConnection);

                    if (vrlBlockade.IsBlocked())
                    {
                        throw new Cl_ObjectBlockedException(vrlBlockade.UserName, vrlBlockade.ComputerBlocked, vrlBlockade.DateBlocked);
                    }

                    // SingleOrDefault would throw if the list held two entries for the pair, which
                    // the add-only-when-absent rule prevents.
                    Cl_Blockade vrlSessionBlockade = vrcBlocades.SingleOrDefault(vrlObiekt => vrlObiekt.ObjectId == vrpObjectId
                                                                                              && vrlObiekt.ObjectType == vrpObjectType);
                    if (vrlSessionBlockade == null)
                    {
                        vrlSessionBlockade = new Cl_Blockade(vrcProgramId, vrpObjectId, vrpObjectType, vrcGuid, vrcUserId, vrcUserName, vrcConnection);
                        vrlSessionBlockade.Block();

                        vrcBlocades.Add(vrlSessionBlockade);
                    }
                }
                vrlScope.Complete();
            }
        }
        /// <summary>
        /// Releases only locks this instance took; a pair it does not hold is ignored.
        /// </summary>
        public void UnblockObject(int vrpObjectId, int vrpObjectType)
        {
            if (!IsSessionStarted)
                throw new ArgumentException("Należy najpierw stworzyć sesję metodą StartSession()");

            Cl_Blockade vrlBlockade = vrcBlocades.SingleOrDefault(vrlObiekt => vrlObiekt.ObjectId == vrpObjectId
                                                                               && vrlObiekt.ObjectType == vrpObjectType);
            if (vrlBlockade != null)
            {
                lock (vrcSyncObject)
                {
                    vrlBlockade.Unblock();
                    vrcBlocades.Remove(vrlBlockade);
                }
            }
        }
        /// <summary>
        /// Needs no started session, and asks the database through a fresh probe on every call.
        /// </summary>
        public bool IsObjectBlocked(int vrpObjectId, int vrpObjectType)
        {
            lock (vrcSyncObject)
            {
                var vrlBlockade = new Cl_Blockade(vrcProgramId, vrpObjectId, vrpObjectType, vrcGuid, vrcUserId, vrcUserName, vrcConnection);

                return vrlBlockade.IsBlocked();
            }
        }
        
        #endregion

        #region Implementation of IDisposable

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// IsDisposed turns repeated Dispose calls into no-ops; the parameter is not consulted.
        /// </summary>
        protected virtual void Dispose(bool vrpDisposing)
        {
            if (!IsDisposed)
            {
                CloseSession();

                vrcConnection.Dispose();

                IsDisposed = true;
            }
        }

        #endregion

        #region Properties

        public int LicenseCount { get; set; }
        private bool IsDisposed { get; set; }
        public bool IsSessionStarted { get; private set; }

        #endregion

        #region Implementation of I_ObjectBlocker

        /// <summary>
        /// Exposes this instance as its own I_ObjectBlocker through the explicit interface member.
        /// </summary>
        I_ObjectBlocker I_Session.ObjectBlocker
        {
            get { return this; }
        }

        #endregion
    }
}
