/*
 * Internal contract that holds a settable list of parcel type dictionary values.
 */
namespace Shipping.Interface
{
    using System.Collections.Generic;
    using Shipping.Context;

    internal interface I_Parcel {
        List<tb_dic_Value> ParcelTypeDataSource { get; set; }
    }
}
