/*
 * An InvalidOperationException with a fixed Polish message, thrown when no user matches an
 * authorization code.
 */
using System;

namespace elmeTia.Utilities.User.Utilities
{
    public class Cl_InvalidAuthorizationCodeException : InvalidOperationException
    {
        #region Constructors

        public Cl_InvalidAuthorizationCodeException() : base("Niepoprawny kod autoryzacyjny")
        { }

        #endregion
    }
}
