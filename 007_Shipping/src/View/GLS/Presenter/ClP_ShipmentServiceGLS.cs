/*
 * Opens the GLS DAW and IDENT detail dialogs modally for one GLS shipment. Both dialogs get the
 * same shipment instance. Each method returns only after its dialog is closed, and neither one
 * looks at the dialog result.
 */
using System.Windows.Forms;
using Shipping.Context;

namespace Shipping.View.GLS.Presenter
{
    class ClP_ShipmentServiceGLS
    {
        private tb_cur_ShipmentGLS vrcShipment = null;

        public ClP_ShipmentServiceGLS(tb_cur_ShipmentGLS vrpShipment)
        {
            vrcShipment = vrpShipment;
        }

        public void ShowDAWServiceForm()
        {
            var vrlfrmSender = new Frm_DAWServiceDetails(vrcShipment);
            vrlfrmSender.ShowDialog();
        }

        public void ShowIDENTServiceDetails()
        {
            var vrlfrmSender = new Frm_IDENTServiceDetails(vrcShipment);
            vrlfrmSender.ShowDialog();
        }
    }
}
