/*
 * An exception with a fixed Polish default message, used when a user object has not been
 * initialized.
 */
using System;
using System.Runtime.Serialization;

namespace elmeTia.Utilities.User.Utilities
{
    public class Cl_UserNotInitializedException : Exception
    {
        #region Constructors

        public Cl_UserNotInitializedException()
            : base("Nie zainicjalizowano obiektu użytkownika")
        { }

        public Cl_UserNotInitializedException(String vrpMessage)
            : base(vrpMessage)
        { }

        public Cl_UserNotInitializedException(String vrpMessage, Exception vrpInnerException)
            : base(vrpMessage, vrpInnerException)
        { }

        /// <summary>
        /// Rebuilds the exception during serialization from the stored SerializationInfo.
        /// </summary>
        protected Cl_UserNotInitializedException(SerializationInfo vrpInfo, StreamingContext vrpContext)
            : base(vrpInfo, vrpContext)
        { }

        #endregion
    }
}
