using elmeTia.Controls.BaseForms.View;
using Shipping.Utilities;

namespace Shipping.View
{
    /// <summary>
    /// List of the receiving points of one kind; in light mode a point is chosen from it.
    /// </summary>
    internal class Frm_ReceivingPointList : Frm_BaseList
    {
        public Frm_ReceivingPointList(bool vrpLightMode, E_ReceivingPoint vrpReceivingPointType)
            : base(new UC_ReceivingPointList(vrpReceivingPointType), vrpLightMode, ShippingCommon.Cl_Common.Common, false)
        {
            this.Name = "Frm_ReceivingPointList";
            this.Text = "Punkty odbioru";
        }
    }
}
