/*
 * Presenter for the DHL box-machine form that adds nothing to the base form presenter except
 * returning the shipping module's shared common object.
 */
using elmeTia.Controls.BaseForms.Presenter;
using ShippingCommon;
using System.Data.Entity;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities;

namespace Shipping.View.DHL.Presenter
{
    public class ClP_DHLBoxMachine : ClP_BaseForm
    {
        public ClP_DHLBoxMachine(I_BaseForm vrpView) : base(vrpView)
        {

        }

        protected override elmeTia.Utilities.I_Common GetCommon()
        {
            return ShippingCommon.Cl_Common.Common;
        }
    }
}
