/*
 * Presenter for the verification-link dialog. It adds no behaviour beyond the base form presenter
 * and only supplies the shared Cl_Common.Common instance to it.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using Shipping.Administration.View.AllegroOne.AccountVerification.Interface;
using ShippingCommon;

namespace Shipping.Administration.View.AllegroOne.AccountVerification.Presenter
{
    public class ClP_AccountVerification : ClP_BaseForm
    {
        #region Constructor - Clean up

        public ClP_AccountVerification(I_AccountVerification vrpView)
            : base(vrpView)
        {

        }

        #endregion Constructor Clean up

        #region Override methods

        /// <summary>
        /// Same shared instance that the account presenter returns.
        /// </summary>
        protected override I_Common GetCommon()
        {
            return Cl_Common.Common;
        }

        #endregion Override methods
    }
}
