/*
 * Specializes the shared loader by storing a skin name, which defaults to "iMaginary", and turning
 * on Sfera in both constructors. The thread work itself is left to the base class.
 */
using elmeTia.Controls.Loader.Utilities;
using elmeTia.Utilities;
using System;

namespace Shipping.Utilities
{
    public class Cl_ShippingLoader : Cl_Loader
    {
        #region Class Variables

        private string vrcSkinName;

        #endregion


        #region Consructors

        public Cl_ShippingLoader(Action<Cl_Loader> vrpAction, string vrpSkinName = "iMaginary") : base(vrpAction)
        {
            this.vrcSkinName = vrpSkinName;
            this.Sfera = true;
        }

        /// <summary>
        /// Same as the first constructor, but it also hands the messages object to the base loader.
        /// </summary>
        public Cl_ShippingLoader(Cl_ProgramMessages vrpMessages, Action<Cl_Loader> vrpAction, string vrpSkinName = "iMaginary") : base(vrpMessages, vrpAction)
        {
            this.vrcSkinName = vrpSkinName;
            this.Sfera = true;
        }

        #endregion

        /// <summary>
        /// Metoda wykonywana podczas loadera
        /// </summary>
        protected override void ThreadMethod()
        {
            // Adds nothing to the base behaviour.
            base.ThreadMethod();
        }
    }
}
