using elmeTia.Utilities.Initializer;
using elmeTia.Utilities.User;
using elmeTia.Utilities.User.Utilities;
using elmeTia.Utilities.MultiSystem.Utilities;

namespace elmeTia.Utilities
{
    /// <summary>
    /// Process-wide program state. User and SystemUser throw until they are assigned, so test them
    /// with IsUserInitialized or IsSystemUserInitialized first.
    /// </summary>
    public static class Cl_ProgramProperties
    {
        #region Fields
        private static Cl_SystemUser vrcSystemUser;
        private static Cl_User vrcUser;
        public static InsERT.Navireo vrsNavireo;
        public static InsERT.Subiekt vrsSubiekt;
        #endregion

        public static Cl_Initializer Initializer { get; set; }

        /// <summary>
        /// Zwraca obiekt klasy Cl_SystemUser przechowujący informacje o zalogowanym użytkowniku systemowym
        /// </summary>
        public static Cl_SystemUser SystemUser
        {
            get
            {
                if (vrcSystemUser == null)
                {
                    throw new Cl_SystemUserNotInitializedException("Nie zainicjalizowano obiektu użytkownika systemowego");
                }
                return vrcSystemUser;
            }
            set
            {
                vrcSystemUser = value;
            }
        }

        /// <summary>
        /// Zwraca obiekt klasy Cl_User przechowujący informacje o zalogowanym użytkowniku
        /// </summary>
        public static Cl_User User
        {
            get
            {
                if (vrcUser == null)
                {
                    throw new Cl_UserNotInitializedException("Nie zainicjalizowano obiektu użytkownika");
                }
                return vrcUser;
            }
            set
            {
                vrcUser = value;
            }
        }

        /// <summary>
        /// Zwraca true jeśli obiekt user został zainicjalizowany.
        /// </summary>
        public static bool IsUserInitialized()
        {
            return vrcUser != null;
        }

        /// <summary>
        /// True once SystemUser has been assigned, so the getter will not throw.
        /// </summary>
        public static bool IsSystemUserInitialized()
        {
            return vrcSystemUser != null;
        }

        /// <summary>
        /// Czy program działa w trybie okienkowym.
        /// </summary>
        public static bool IsDesktopApplication { get; set; }

        public static E_SystemType SystemType { get; set; }
    }
}
