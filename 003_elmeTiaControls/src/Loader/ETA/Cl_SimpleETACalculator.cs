/*
 * Estimates time left by assuming the remaining progress units go at the average rate seen so far
 * on the stopwatch. It always reports an estimate as available.
 */
using elmeTia.Utilities;

using System;

namespace elmeTia.Controls.Loader.ETA
{
    public class Cl_SimpleETACalculator : Cl_EtaCalculatorBase, I_ETACalculator
    {
        #region Implementation of abstract members

        public override void Update(int vrpProgress)
        {
            Progress = vrpProgress;
        }

        protected override bool DecideWhenETAISAvailable()
        {
            return true;
        }

        protected override DateTime CaclucateETA()
        {
            return DateTime.Now.Add(ETR);
        }

        protected override TimeSpan CalculateETR()
        {
            Int64 miliseconds = 0;
            if (Progress == 0)
            {
                // With no progress yet, elapsed time times the maximum is used, which avoids
                // dividing by zero.
                miliseconds = vrcTimer.ElapsedMilliseconds * vrcMaximum;
            }
            else
            {
                // Integer arithmetic, dividing first: 2,000 ms at progress 20 of 100 gives 100 ms
                // per unit, times 80 is 8,000 ms. The minimum bound plays no part.
                miliseconds = vrcTimer.ElapsedMilliseconds / Progress * (vrcMaximum - Progress);
            }

            return TimeSpan.FromMilliseconds(miliseconds).Round(vrpPrecission: 0);
        }

        #endregion Implementation of abstract members
    }
}
