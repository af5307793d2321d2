/*
 * Presenter that only passes its courier account view to the entity-form base and supplies the
 * shared Cl_Common.Common as its common services.
 */
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using Shipping.Administration.View.CourierAccounts.Interface;
using ShippingCommon;

namespace Shipping.Administration.View.CourierAccounts.Presenter
{
    public class ClP_CourierAccount : ClP_EntityBaseForm
    {
        public ClP_CourierAccount(I_CourierAccount vrpView)
            : base(vrpView)
        {
        }

        protected override I_Common GetCommon()
        {
            return Cl_Common.Common;
        }
    }
}
