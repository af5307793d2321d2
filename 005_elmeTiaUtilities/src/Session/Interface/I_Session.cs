/*
 * A disposable session that is started explicitly and exposes an object blocker.
 */
using System;

namespace elmeTia.Utilities.Session.Interface
{
    public interface I_Session : IDisposable
    {
        void StartSession();
        bool IsSessionStarted { get; }
        I_ObjectBlocker ObjectBlocker { get; }
    }
}
