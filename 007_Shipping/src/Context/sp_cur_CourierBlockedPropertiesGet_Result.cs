/*
 * Pairs a courier type and shipment type with two nullable bools, isWeigthChangable and
 * isDimensionChangable.
 */
namespace Shipping.Context
{
    using System;
    
    public partial class sp_cur_CourierBlockedPropertiesGet_Result
    {
        public int CourierType { get; set; }
        public int ShipmentType { get; set; }
        public Nullable<bool> isWeigthChangable { get; set; }
        public Nullable<bool> isDimensionChangable { get; set; }
    }
}
