/*
 * Template list view; besides the template rows it takes courier and parcel dictionary values,
 * which feed the grid's lookup columns.
 */
using elmeTia.Controls.BaseForms.Interface;
using Shipping.Context;
using Shipping.DAL.Dtos.Output;
using System.Collections.Generic;

namespace Shipping.Administration.ShippingSettings.Interface
{
    public interface I_TemplateList : I_BaseList<ShipmentTemplateModelDto>
    {
        List<tb_dic_Value> CouriersDataSource { set; }

        List<tb_dic_Value> ParcelsDataSource { set; }
    }
}
