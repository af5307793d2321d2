/*
 * Disposable timer with start and stop, progress bounds from SetBounds, and a settable progress
 * value.
 */
namespace elmeTia.Controls.Loader.Timer
{
    using System;

    public interface I_Timer : IDisposable
    {
        void StartTimer();

        int Progress { get; set; }

        void SetBounds(int vrpMinimum, int vrpMaximum);

        void Stop();
    }
}
