/*
 * Holds a template's id, its courier and an optional parcel type, which may be null.
 */
using Shipping.Application.Shared.Courier.Enumeration;

namespace Shipping.Business.ShipmentTemplate.Entity
{
    public class ClE_TemplateData
    {
        public int TemplateId { get; set; }

        public ECourierType CourierType { get; set; }

        public short? ParcelType { get; set; }
    }
}
