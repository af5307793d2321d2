using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.DAL.Dtos.Entity;

namespace Shipping.Administration.View.CourierAccounts.Model
{
    /// <summary>
    /// The courier account edited in Frm_CourierAccount: the stored account with its courier as
    /// an ECourierType.
    /// </summary>
    public class CourierAccountModel : Cl_CourierAccountModel
    {
        public new ECourierType CourierType
        {
            get { return (ECourierType)base.CourierType; }
            set { base.CourierType = (int)value; }
        }
    }
}
