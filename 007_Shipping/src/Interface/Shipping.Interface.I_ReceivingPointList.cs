/*
 * Internal list contract over ReceivingPoint items with a settable E_ReceivingPoint type.
 */
namespace Shipping.Interface
{
    using elmeTia.Controls.BaseForms.Interface;
    using Context;
    using Utilities;

    internal interface I_ReceivingPointList : I_BaseList<ReceivingPoint> {
        E_ReceivingPoint ReceivingPointType { get; set; }
    }
}
