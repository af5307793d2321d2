/*
 * Form presenter for the delivery-point chooser; it passes the view to the base form presenter and
 * supplies the shared Cl_Common.Common instance as its common services.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using ShippingCommon;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Interface;

namespace Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Presenter
{
    public class ClP_DeliveryPointListChooser: ClP_BaseForm
    {
        public ClP_DeliveryPointListChooser(I_DeliveryPointChooser vrpView) : base(vrpView)
        {}

        protected override I_Common GetCommon()
        {
            return Cl_Common.Common;
        }
    }
}
