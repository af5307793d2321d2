/*
 * Fades an I_Opacity target in or out with a Windows Forms timer, so ticks run on the UI thread.
 * Show and Hide pick the direction and start the timer. Each tick moves OpacityPercent by
 * PercentStep and clamps it to 0–100. When a limit is reached, the timer stops and Completed is
 * raised. Dispose waits for a running fade to finish.
 */
using System;
using System.Windows.Forms;

namespace elmeTia.Controls.BaseForms.Utilities.OpacityManager
{
    public class Cl_OpacityManager : I_OpacityManager, IDisposable
    {
        #region Pola

        /// <summary>
        /// Target of the current or most recent fade, shared by Show, Hide and the tick handler.
        /// </summary>
        private I_Opacity vrcControl = null;
        /// <summary>
        /// Set by Dispose during a fade, so the tick handler disposes the timer once the fade ends.
        /// </summary>
        private bool vrcDisposeTimerOnEndTransition = false;
        private readonly Timer vrcTimer = new Timer();
        private bool vrcOpacityUp = true;

        #endregion

        public Cl_OpacityManager()
        {
            // With the defaults, a full fade from 0 to 100 takes 20 ticks of 10 ms, about 200 ms.
            this.Interval = 10;
            this.PercentStep = 5;
            vrcTimer.Tick += vrcTimer_Tick;
        }

        #region Metody

        public void Show(I_Opacity vrpControl)
        {
            InitTimer();

            vrcOpacityUp = true;
            vrcControl = vrpControl;

            vrcTimer.Start();
        }

        public void Hide(I_Opacity vrpControl)
        {
            InitTimer();

            vrcOpacityUp = false;
            vrcControl = vrpControl;

            vrcTimer.Start();
        }

        private void InitTimer()
        {
            // If a previous fade is interrupted, its target jumps to that fade's end value. This
            // runs before the direction and target are replaced.
            if (vrcControl != null)
            {
                if (vrcOpacityUp)
                {
                    vrcControl.OpacityPercent = 100;
                }
                else
                {
                    vrcControl.OpacityPercent = 0;
                }
            }

            vrcTimer.Stop();
            // Interval is read only here, so changing it during a fade has no effect until the
            // next Show or Hide.
            vrcTimer.Interval = this.Interval;
        }

        private void vrcTimer_Tick(object sender, EventArgs e)
        {
            if (vrcOpacityUp)
            {
                vrcControl.OpacityPercent += PercentStep;
                // An overshoot is clamped. With a step of 30, 90 goes to 120 and then to 100.
                if(vrcControl.OpacityPercent >= 100)
                {
                    vrcControl.OpacityPercent = 100;
                    vrcTimer.Stop();
                }
            }
            else
            {
                vrcControl.OpacityPercent -= PercentStep;
                if (vrcControl.OpacityPercent <= 0)
                {
                    vrcControl.OpacityPercent = 0;
                    vrcTimer.Stop();
                }
            }

            // Enabled is false only when this tick just stopped the timer, so Completed fires once
            // per finished fade.
            if (!vrcTimer.Enabled)
            {
                if (this.vrcDisposeTimerOnEndTransition)
                {
                    vrcTimer.Dispose();
                }
                if (Completed != null)
                {
                    Completed(this, new EventArgs());
                }
            }
        }

        public void Dispose()
        {
            if (!vrcTimer.Enabled)
            {
                vrcTimer.Dispose();
            }
            else
            {
                vrcDisposeTimerOnEndTransition = true;
            }
        }

        #endregion

        #region Właściwości

        public int Interval { get; set; }

        public int PercentStep { get; set; }

        public event EventHandler Completed;

        #endregion
    }
}
