/*
 * Records a time for each refreshable control and rewrites the refresh button text once per second
 * from a System.Timers.Timer. Elapsed time is held in one counter that each refresh resets. Every
 * text update, from a tick or a refresh, adds one second to it, rather than recomputing it from
 * the stored times. Once the counter reaches one minute, the text adds the elapsed time. The timer
 * is stopped around each refresh and restarted afterwards.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using elmeTia.Controls.ModulesFormManager.ModulesForm.SpecialInterfaces;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.PlacedControlService.RefreshableTimerService
{
    public class Cl_LastRefreshService : I_RefreshableTimerService
    {
        private readonly I_PlacedControlServiceView vrcView;

        /// <summary>
        /// The stored times are written but only used to reset the shared counter.
        /// </summary>
        private readonly Dictionary<I_Refreshable, DateTime> vrcTimes = new Dictionary<I_Refreshable, DateTime>();

        private readonly System.Timers.Timer vrcTimer = new System.Timers.Timer(1000);

        private TimeSpan vrcActualTimeSpan = TimeSpan.Zero;

        private readonly TimeSpan vrcTimeShowLongText = new TimeSpan(0, 0, 1, 0);

        public Cl_LastRefreshService(I_PlacedControlServiceView vrpView)
        {
            vrcView = vrpView;
            vrcTimer.Elapsed += Timer_Elapsed;
        }

        public void AddRefreshable(I_Refreshable vrpRefreshable)
        {
            if (vrpRefreshable != null)
            {
                vrcTimer.Stop();

                // A new control is refreshed at once. A repeat registration only restarts the
                // timer.
                if (!vrcTimes.ContainsKey(vrpRefreshable))
                {
                    vrcTimes.Add(vrpRefreshable, DateTime.Now);
                    Refresh(vrpRefreshable);
                }

                vrcTimer.Start();
            }
        }

        public void Refresh(I_Refreshable vrpRefreshable)
        {
            // A control that is already refreshing is skipped, leaving the timer and text
            // unchanged.
            if (vrpRefreshable != null && !vrpRefreshable.IsRefreshing)
            {
                vrcTimer.Stop();

                vrpRefreshable.RefreshDataSource();

                // The indexer adds a missing key, so controls that were never registered can be
                // refreshed too.
                vrcTimes[vrpRefreshable] = DateTime.Now;
                // The difference is about zero, which resets the counter for the text.
                vrcActualTimeSpan = DateTime.Now - vrcTimes[vrpRefreshable];

                ChangeRefreshButtonText();
                vrcTimer.Start();
            }
        }

        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ChangeRefreshButtonText();
        }

        private void ChangeRefreshButtonText()
        {
            String lvlText = "Odśwież [F5]";
            // Example: after a refresh the text shows a counter of 0. The 60th tick shows 60
            // seconds, the first to reach the threshold, so "(ostatnie odświeżenie 01:00)" is
            // appended.
            if (vrcActualTimeSpan >= vrcTimeShowLongText)
            {
                lvlText += String.Format(" (ostatnie odświeżenie {0})", PrintTimeSpan(vrcActualTimeSpan));
            }

            vrcView.RefreshButtonText = lvlText;
            // The counter is incremented after the text is set, so it counts updates rather than
            // measuring wall time.
            vrcActualTimeSpan = vrcActualTimeSpan.Add(new TimeSpan(0, 0, 1));
        }

        private String PrintTimeSpan(TimeSpan vrpTimeSpan)
        {
            String lvlText;

            // Under one hour the format is mm:ss. Otherwise whole hours come unpadded, so 1 h 5
            // min 3 s gives "1:05:03" and 26 h gives "26:00:00".
            if (vrpTimeSpan.TotalHours < 1)
            {
                lvlText = String.Format("{0:D2}:{1:D2}", vrpTimeSpan.Minutes, vrpTimeSpan.Seconds);
            }
            else
            {
                lvlText = String.Format("{0}:{1:D2}:{2:D2}", (Int32)vrpTimeSpan.TotalHours, vrpTimeSpan.Minutes, vrpTimeSpan.Seconds);
            }

            return lvlText;
        }
    }
}
