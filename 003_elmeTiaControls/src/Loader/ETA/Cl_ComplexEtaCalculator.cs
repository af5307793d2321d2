/*
 * Estimates remaining time from a sliding window of timed progress samples. Update converts raw
 * progress into a fraction of the bounds and drops samples older than the maximum duration while
 * more than the minimum remain. It then enqueues a new sample. CalculateETR takes the rate between
 * a reference sample and the newest one and extrapolates it over the rest of the work; ETA adds
 * that to the current time.
 */
using elmeTia.Controls.Loader.Utilities;
using elmeTia.Utilities;

using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace elmeTia.Controls.Loader.ETA
{
    /// <summary>
    /// Basing on article posted here : http://www.codeproject.com/KB/dialog/realtimeetr.aspx.
    /// </summary>
    public class Cl_ComplexEtaCalculator : Cl_EtaCalculatorBase
    {
        readonly Queue<Cl_ProgressItem> vrcProgressItemsQueue;
        Cl_ProgressItem vrcCurrent;
        /// <summary>
        /// Either the last sample dropped from the window or the first sample taken when the queue
        /// was empty; CalculateETR measures the rate from here.
        /// </summary>
        Cl_ProgressItem vrcOldest;

        protected Int64 vrcMaximumTicks;
        protected Int32 vrcMinimumData;

        #region Ctor

        public Cl_ComplexEtaCalculator(Int32 minimumData, Double maximumDuration)
        {
            vrcMinimumData = minimumData;
            // Converts seconds to Stopwatch ticks: 30 seconds at 10,000,000 ticks per second gives
            // 300,000,000.
            vrcMaximumTicks = (Int64)(maximumDuration * Stopwatch.Frequency);
            vrcProgressItemsQueue = new Queue<Cl_ProgressItem>(minimumData * 2);
        }

        #endregion Ctor

        #region Public Methods

        public override void Reset()
        {
            vrcProgressItemsQueue.Clear();
            base.Reset();
        }

        #endregion Public Methods

        #region Reset

        private void ClearExpired()
        {
            // Samples taken before this tick count as expired.
            Int64 lastValidTick = vrcTimer.ElapsedTicks - vrcMaximumTicks;

            // Never shrinks the window below vrcMinimumData samples, however old they are. With a
            // minimum of 5 and 30 seconds, at 100 seconds elapsed the samples from before 70
            // seconds are removed while more than 5 remain.
            while (vrcProgressItemsQueue.Count > vrcMinimumData && vrcProgressItemsQueue.Peek().CurrentTicks < lastValidTick)
            {
                vrcOldest = vrcProgressItemsQueue.Dequeue();
            }
        }

        #endregion Reset

        #region I_ETACalculator Members

        public override void Update(int progress)
        {
            // Fraction of the range: bounds 0 and 200 with progress 50 give 0.25. The minimum is
            // not subtracted from progress.
            Single newProgress = (Single)progress / (vrcMaximum - vrcMinimum);
            ClearExpired();
            Int64 elpasedTime = vrcTimer.ElapsedTicks;
            vrcCurrent = new Cl_ProgressItem(elpasedTime, newProgress);
            vrcProgressItemsQueue.Enqueue(vrcCurrent);
            // At the start, or after Reset, the first sample is also the reference.
            if (vrcProgressItemsQueue.Count == 1)
            {
                vrcOldest = vrcCurrent;
            }
        }

        #endregion I_ETACalculator Members

        #region Abstract Members

        protected override DateTime CaclucateETA()
        {
            return DateTime.Now.Add(ETR);
        }

        /// <summary>
        /// Uses the same count test as CalculateETR, so once this is true, ETR is MaxValue only
        /// when progress has not changed across the window.
        /// </summary>
        protected override bool DecideWhenETAISAvailable()
        {
            return vrcProgressItemsQueue.Count >= vrcMinimumData;
        }

        protected override TimeSpan CalculateETR()
        {
            Cl_ProgressItem oldest = vrcOldest;
            Cl_ProgressItem current = vrcCurrent;

            // Too few samples, or no progress between the two samples (which would mean dividing
            // by zero), gives TimeSpan.MaxValue.
            if (vrcProgressItemsQueue.Count < vrcMinimumData || oldest.Progress == current.Progress)
            {
                return TimeSpan.MaxValue;
            }

            // Remaining fraction times ticks per unit of fraction, converted to seconds. For
            // example, progress going from 0.2 to 0.4 over 10 seconds leaves 0.6, estimated as 0.6
            // x 10 / 0.2 = 30 seconds.
            return TimeSpan.FromSeconds((1 - current.Progress) * (current.CurrentTicks - oldest.CurrentTicks) / (current.Progress - oldest.Progress) / Stopwatch.Frequency).Round(vrpPrecission: 0);
        }

        #endregion Abstract Members
    }
}
