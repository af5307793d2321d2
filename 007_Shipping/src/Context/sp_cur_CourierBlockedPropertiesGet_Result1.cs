/*
 * Has the same four properties as sp_cur_CourierBlockedPropertiesGet_Result but is a distinct
 * type, so values must be copied field by field between them.
 */
namespace Shipping.Context
{
    using System;
    
    public partial class sp_cur_CourierBlockedPropertiesGet_Result1
    {
        public int CourierType { get; set; }
        public int ShipmentType { get; set; }
        public Nullable<bool> isWeigthChangable { get; set; }
        public Nullable<bool> isDimensionChangable { get; set; }
    }
}
