/*
 * Sets each parcel's weight to the total product mass of its contents.
 */
using Shipping.Context;
using System.Collections.Generic;
namespace Shipping.API.Parcel.Dimension.Weight
{
    public class Cl_ParcelWeight
    {
        public void CalculateParcelsWeight(IEnumerable<tb_cur_Parcel> vrpParcels)
        {
            foreach (var vrlParcel in vrpParcels)
            {
                decimal vrlWeight = default;
                foreach (var vrlParcelContent in vrlParcel.tb_cur_ParcelContent)
                {
                    // The nullable product is a no-value whenever any factor is null, and
                    // GetValueOrDefault then adds 0. For example, mass 0.5, quantity 4 and
                    // converter 1 add 2.
                    vrlWeight += ((vrlParcelContent.ContentItem.Product.tw_Masa * vrlParcelContent.pc_quantity) * vrlParcelContent.ContentItem.MeasureConverter).GetValueOrDefault();
                }
                // The weight is always overwritten. A parcel with no contents ends up at 0.
                vrlParcel.par_weight = vrlWeight;
            }
        }
    }
}
