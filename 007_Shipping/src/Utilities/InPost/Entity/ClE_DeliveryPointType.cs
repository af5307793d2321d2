/*
 * Pairs a delivery point's display text with its E_InPostBoxMachineType value.
 */
namespace Shipping.Utilities.InPost.Entity
{
    public class ClE_DeliveryPointType
    {
        public string DeliveryPointType { get; set; }
        public E_InPostBoxMachineType DeliveryPointTypeEnum { get; set; }
    }
}
