/*
 * Logging at five levels (Trace, Debug, Info, Warn and Error), each with one overload for a
 * message string and one for an Exception.
 */
namespace elmeTia.Utilities.Log
{
    using System;
    using System.Runtime.CompilerServices;

    public interface I_Logger
    {
        void Debug(string vrpText);
        void Info(string vrpText);
        void Trace(string vrpText);
        void Warn(string vrpText);
        void Error(string vrpText);
        void Trace(Exception vrpException);
        void Debug(Exception vrpException);
        void Info(Exception vrpException);
        void Warn(Exception vrpException);
        void Error(Exception vrpException);
    }
}
