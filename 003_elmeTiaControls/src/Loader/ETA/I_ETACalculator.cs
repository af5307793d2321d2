/*
 * Tracks progress within bounds set by SetBounds, using Start, Reset and Update. It exposes ETA
 * and ETR along with an ETAIsAvailable flag.
 */
namespace elmeTia.Controls.Loader.ETA
{
    using System;

    public interface I_ETACalculator
    {
        void Reset();

        void Start();

        void Update(int progress);

        bool ETAIsAvailable { get; }

        DateTime ETA { get; }

        TimeSpan ETR { get; }

        void SetBounds(int vrpMinimum, int vrpMaximum);

        int Progress { get; set; }
    }
}
