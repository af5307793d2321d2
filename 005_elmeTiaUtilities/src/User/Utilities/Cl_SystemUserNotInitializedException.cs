/*
 * An exception with a fixed Polish default message, used when a system user object has not been
 * initialized.
 */
using System;
using System.Runtime.Serialization;

namespace elmeTia.Utilities.User.Utilities
{
    public class Cl_SystemUserNotInitializedException : Exception
    {
        #region Constructors

        /// <summary>
        /// The parameterless form supplies the default message; the other public constructors let
        /// the caller supply its own message and inner exception.
        /// </summary>
        public Cl_SystemUserNotInitializedException()
            : base("Nie zainicjalizowano obiektu użytkownika systemowego")
        { }

        public Cl_SystemUserNotInitializedException(String vrpMessage)
            : base(vrpMessage)
        { }

        public Cl_SystemUserNotInitializedException(String vrpMessage, Exception vrpInnerException)
            : base(vrpMessage, vrpInnerException)
        { }

        /// <summary>
        /// The protected constructor is the serialization constructor, which rebuilds the exception
        /// from SerializationInfo.
        /// </summary>
        protected Cl_SystemUserNotInitializedException(SerializationInfo vrpInfo, StreamingContext vrpContext)
            : base(vrpInfo, vrpContext)
        { }

        #endregion
    }
}
