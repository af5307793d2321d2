/*
 * An InvalidOperationException with a fixed Polish message, thrown by CheckLoginAndPassword when
 * no user has the given login.
 */
using System;

namespace elmeTia.Utilities.User.Utilities
{
    public class Cl_UserWithLoginNotFoundException : InvalidOperationException
    {
        #region Constructors

        public Cl_UserWithLoginNotFoundException()
            : base("Nie odnaleziono użytkownika o podanym loginie")
        { }

        #endregion
    }
}
