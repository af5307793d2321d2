/*
 * Public contract for a parcel details tab: a tab name, a validation check, a shipment update step
 * and a dictionary list.
 */
namespace Shipping.Interface
{
    using System.Collections.Generic;
    using Context;

    public interface I_ParcelDetails
    {
        string TabName { get; }
        void UpdateShipment();
        bool ValidateForm();
        List<tb_dic_Dictionary> DictionaryDataSource { get; set; }
    }
}
