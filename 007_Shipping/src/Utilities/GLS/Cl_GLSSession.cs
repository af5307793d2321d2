/*
 * Holds the session identifier and the account it belongs to in static fields shared across the
 * process. GetSession reuses the stored identifier only when it is asked for the same nonzero
 * account. Otherwise it calls Cl_GLS.LogIn for that account and returns whatever vrcSessionId
 * holds after the call. The SessionId getter logs in with account 0 when no identifier is stored
 * yet.
 */
using Shipping.Couriers;

namespace Shipping.Utilities.GLS
{
    class Cl_GLSSession
    {
        public static int AccountId
        {
            set { vrcAccountId = value; }
        }

        private static Cl_GLSSession vrcSession;

        private static string vrcSessionId;

        public static string SessionId
        {
            get
            {
                if (vrcSession == null)
                {
                    vrcSession = new Cl_GLSSession();
                }
                // With no identifier stored, this logs in with account id 0 and then returns the
                // field as it stands after that call.
                if (vrcSessionId == null)
                {
                    new Cl_GLS().LogIn(0);
                }

                return vrcSessionId;
            }
            set
            {
                vrcSessionId = value;
            }
        }

        private static int vrcAccountId;

        /// <summary>
        /// These two constants equal the session keys in Cl_GLSErrorDictionary, so they can be used
        /// to look up the matching messages.
        /// </summary>
        public const string cnsSessionExpired = "err_sess_expired";

        public const string cnsSessionNotFound = "err_sess_not_found";

        public static string GetSession(int courierAccountId)
        {
            // Example: with account 5 stored, GetSession(5) returns the cached id, while
            // GetSession(7) logs in again. Account 0 never uses the cache, even when 0 is the
            // stored account.
            if (courierAccountId == vrcAccountId && courierAccountId != 0)
            {
                return vrcSessionId;
            }
            else
            {
                SetSession(courierAccountId);

                return vrcSessionId;
            }
        }

        public static void SetSession(int courierAccountId)
        {
            new Cl_GLS().LogIn(courierAccountId);
        }
    }
}
