/*
 * Signals a restore of an object with no saved copy; it can be caught as ArgumentException.
 */
using System;

namespace elmeTia.Utilities.EntityStateManager.Utilities
{
    public class Cl_ItemStateNotSavedException : ArgumentException
    {
        public Cl_ItemStateNotSavedException()
            : base("Stan obiektu nie został zapisany")
        {
        }
    }
}
