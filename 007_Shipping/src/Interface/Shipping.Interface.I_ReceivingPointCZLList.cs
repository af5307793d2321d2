/*
 * Public contract for a CZL receiving point list: a settable list of CZLReceivingPoint and a
 * read-only E_ReceivingPoint.
 */
namespace Shipping.Interface
{
    using System.Collections.Generic;
    using Shipping.Couriers.DTO.Czechlogistik;
    using Shipping.Utilities;

    public interface I_ReceivingPointCZLList {
        List<CZLReceivingPoint> DataSource { get; set; }
        E_ReceivingPoint ReceivingPoint { get; }
    }
}
