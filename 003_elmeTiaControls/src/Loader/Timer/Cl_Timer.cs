/*
 * Drives a time-left display. A System.Timers.Timer ticks every second unless another interval is
 * given; on each tick it passes the current Progress to the estimator and writes the estimator's
 * ETR, or a waiting text, to the view. SetBounds forwards the range and shows the view's controls.
 * StartTimer starts both the ticking and the estimator's clock. Stop halts the ticking and shows
 * zero time.
 */
using elmeTia.Controls.Loader.ETA;
using elmeTia.Controls.Summary.Interface;
using System;
using System.Timers;

namespace elmeTia.Controls.Loader.Timer
{
    public class Cl_Timer : I_Timer
    {
        readonly I_ETAView vrcView;
        readonly System.Timers.Timer vrcTimer;
        readonly I_ETACalculator vrcETACalculator;

        public Cl_Timer(I_ETAView vrpView, I_ETACalculator vrpETACalculator)
        {
            vrcTimer = new System.Timers.Timer();
            vrcView = vrpView;
            vrcETACalculator = vrpETACalculator;
            vrcTimer.Interval = 1000;
            vrcTimer.Elapsed += vrcTimer_Elapsed;
        }

        public Cl_Timer(I_ETAView vrpView, I_ETACalculator vrpETACalculator, Int32 vrpInterval) : this(vrpView, vrpETACalculator)
        {
            vrcTimer.Interval = vrpInterval;
        }

        #region Public Methods

        public void StartTimer()
        {
            vrcTimer.Start();
            vrcETACalculator.Start();
        }

        #endregion Public Methods

        #region Event Handling

        /// <summary>
        /// Raised on a thread-pool thread because no SynchronizingObject is set, so the view update
        /// below also runs there.
        /// </summary>
        private void vrcTimer_Elapsed(Object sender, ElapsedEventArgs e)
        {
            // Pushes whatever Progress the caller last set, so the estimator sees the same value
            // on every tick until it is set again.
            vrcETACalculator.Update(Progress);
            UpdateView();
        }

        #endregion Event Handling

        #region Helpful methods

        private void UpdateView()
        {
            if (vrcETACalculator.ETAIsAvailable)
            {
                // Uses TimeSpan.ToString, for example 00:01:30 for 90 seconds.
                vrcView.TimeLeft = vrcETACalculator.ETR.ToString();
            }
            else
            {
                vrcView.TimeLeft = "Obliczanie...";
            }
        }

        #endregion Helpful methods

        #region Properties

        /// <summary>
        /// Set by the caller as work advances and read on every tick.
        /// </summary>
        public Int32 Progress { get; set; }

        #endregion Properties

        #region I_Timer Members

        public void Dispose()
        {
            if (vrcTimer != null)
            {
                vrcTimer.Close();
                vrcTimer.Dispose();
            }
        }

        public void SetBounds(Int32 vrpMinimum, Int32 vrpMaximum)
        {
            vrcETACalculator.SetBounds(vrpMinimum, vrpMaximum);
            vrcView.ShowETAControls();
        }

        public void Stop()
        {
            vrcTimer.Stop();
            // Only the ticking stops; the estimator is not told.
            vrcView.TimeLeft = "00:00:00";
        }

        #endregion I_Timer Members
    }
}
