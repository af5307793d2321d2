/*
 * Opens the verification link shown in the label when the user clicks it.
 */
using System;

namespace Shipping.Administration.View.AllegroOne.AccountVerification.View
{
    public partial class Frm_AccountVerification
    {
        /// <summary>
        /// Starts whatever the label currently holds; after load, that is the URI given to the
        /// constructor.
        /// </summary>
        private void hlblVerificationLink_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(VerificationLink);
        }
    }
}
