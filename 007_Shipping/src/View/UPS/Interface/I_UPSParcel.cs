/*
 * Exposes a UPS parcel view's package type list and its read-only parcel choices.
 */
using System.Collections.Generic;

namespace Shipping.View.UPS.Interface
{
    internal interface I_UPSParcel
    {
        IEnumerable<Shipping.Context.tb_dic_Value> PackageTypeDataSource { get; set; }

        int? SelectedPackageType { get; }

        short ParcelType { get; }

        decimal? ParcelValue { get; }
    }
}
