/*
 * Single entry point for handing an exception to a handler.
 */
namespace elmeTia.Utilities.Log.ExceptionHandler
{
    using System;
    using System.Runtime.CompilerServices;

    public interface I_ExceptionHandable
    {
        void HandleException(Exception vrpException);
    }
}
