/*
 * Builds the timer for a view and an estimator: if either is missing it returns a Cl_NullTimer,
 * otherwise a Cl_Timer with the default one-second interval.
 */
using elmeTia.Controls.Loader.ETA;
using elmeTia.Controls.Summary.Interface;

namespace elmeTia.Controls.Loader.Timer
{
    public class Cl_TimerFactory
    {
        readonly I_ETAView vrcView;
        readonly I_ETACalculator vrcEtaCalculator;

        public Cl_TimerFactory(I_ETAView vrpView, I_ETACalculator vrpETACalculator)
        {
            vrcEtaCalculator = vrpETACalculator;
            vrcView = vrpView;
        }

        public I_Timer GetTimer()
        {
            if (vrcView == null || vrcEtaCalculator == null)
            {
                return new Cl_NullTimer();
            }
            return new Cl_Timer(vrcView, vrcEtaCalculator);
        }
    }
}
