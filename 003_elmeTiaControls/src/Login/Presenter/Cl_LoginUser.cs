/*
 * Runs a login through the given manager. On success it requires that the manager left both
 * Cl_ProgramProperties.SystemUser and Cl_ProgramProperties.User set, and throws ArgumentException
 * for whichever is missing. A failed login returns false without these checks.
 */
using elmeTia.Controls.Login.Utilities.LoginManager;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Utilities;
using System;

namespace elmeTia.Controls.Login.Presenter
{
    public class Cl_LoginUser
    {
        private readonly I_LoginManager vrcManager;

        public Cl_LoginUser(I_LoginManager vrpManager)
        {
            vrcManager = vrpManager;
        }

        public virtual bool Login(I_LoginUser vrpUser, string vrpPassword)
        {
            if (vrcManager.Login(vrpUser, vrpPassword))
            {
                // sprawdzenie systemU

                if (!Cl_ProgramProperties.IsSystemUserInitialized())
                {
                    // SystemUser is checked first, so when neither property is set this is the
                    // message seen.
                    throw new ArgumentException("Podczas logowania należy ustawić właściwość Cl_ProgramProperties.SystemUser");
                }

                if (!Cl_ProgramProperties.IsUserInitialized())
                {
                    throw new ArgumentException("Podczas logowania należy ustawić właściwość Cl_ProgramProperties.User");
                }

                return true;
            }

            return false;
        }
    }
}
