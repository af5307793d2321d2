/*
 * Shared base for time-left estimators. It keeps the progress bounds and a Stopwatch, and exposes
 * ETR, ETA and ETAIsAvailable as properties that call a subclass's abstract hooks on every read.
 * The stopwatch made by the constructor is not running, so elapsed time stays zero until Start or
 * Reset is called.
 */
using System;
using System.Diagnostics;

namespace elmeTia.Controls.Loader.ETA
{
    public abstract class Cl_EtaCalculatorBase : I_ETACalculator
    {
        protected Int32 vrcMaximum;
        protected Int32 vrcMinimum;
        protected Stopwatch vrcTimer;

        #region Ctor

        public Cl_EtaCalculatorBase()
        {
            vrcTimer = new Stopwatch();
        }

        #endregion

        #region I_ETACalculator Members

        public void SetBounds(Int32 vrpMinimum, Int32 vrpMaximum)
        {
            vrcMaximum = vrpMaximum;
            vrcMinimum = vrpMinimum;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Not read by this class; Cl_SimpleETACalculator stores its progress here in Update.
        /// </summary>
        public Int32 Progress { get; set; }

        #endregion

        #region Abstract Members

        protected abstract Boolean DecideWhenETAISAvailable();

        protected abstract DateTime CaclucateETA();

        protected abstract TimeSpan CalculateETR();

        public abstract void Update(Int32 progress);

        #endregion Abstract Members

        #region Virtual

        public void Start()
        {
            // Replaces the stopwatch with a new running one, so elapsed time counts from this
            // call.
            vrcTimer = Stopwatch.StartNew();
        }

        public virtual void Reset()
        {
            // Restarts the existing stopwatch from zero.
            vrcTimer.Reset();
            vrcTimer.Start();
        }

        #endregion Virtual

        #region Propeties

        public TimeSpan ETR
        {
            get
            {
                return CalculateETR();
            }
        }

        public DateTime ETA
        {
            get
            {
                return CaclucateETA();
            }
        }

        public Boolean ETAIsAvailable
        {
            get
            {
                return DecideWhenETAISAvailable();
            }
        }

        #endregion
    }
}
