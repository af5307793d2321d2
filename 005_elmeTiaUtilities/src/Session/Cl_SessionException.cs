/*
 * Exception with a message only, raised when StartSession hits the license limit.
 */
using System;

namespace elmeTia.Utilities.Session
{
    public class Cl_SessionException : Exception
    {
        public Cl_SessionException(String message)
            : base(message)
        {
        }
    }
}
