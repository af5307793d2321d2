/*
 * Presenter for the print administration view; it hands the view and the shared Cl_Common.Common
 * object to the base administration presenter.
 */
using elmeTia.Controls.Administration.Presenter;
using elmeTia.Utilities;
using Shipping.Administration.Interface;
using ShippingCommon;

namespace Shipping.Administration.Presenter
{
    internal class ClP_PrintAdministration : ClP_BaseAdministration
    {
        public ClP_PrintAdministration(I_PrintAdministration vrpView) : base(vrpView, Cl_Common.Common)
        {
        }
    }
}
