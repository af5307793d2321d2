/*
 * Grid of shipment templates driven by ClP_TemplateList. Besides the rows, two dictionary lists
 * are set through I_TemplateList. Each row's stored courier and parcel values are matched against
 * xv_obid in these lists and shown as xv_name.
 */
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Shipping.Administration.ShippingSettings.Interface;
using Shipping.Administration.ShippingSettings.Presenter;
using Shipping.Context;
using Shipping.DAL.Dtos.Output;
using System.Collections.Generic;

namespace Shipping.Administration.ShippingSettings.View
{
    /// <summary>
    /// Shipment templates of all couriers; the courier and parcel columns show names from the
    /// dictionaries the presenter loads.
    /// </summary>
    public partial class UC_TemplateList : UC_BaseList, I_TemplateList
    {
        public UC_TemplateList()
        {
            InitializeComponent();
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_TemplateList(this);
        }

        /// <summary>
        /// Before rows are assigned, the binding source holds the designer's type object rather
        /// than a collection, so this getter returns null.
        /// </summary>
        public ICollection<ShipmentTemplateModelDto> DataSource { get => MainBindingSource.DataSource as ICollection<ShipmentTemplateModelDto>; set => MainBindingSource.DataSource = value; }

        /// <summary>
        /// These are the lookup items for the courier column; a row's CourierType is matched
        /// against xv_obid, and the matching xv_name is shown.
        /// </summary>
        public List<tb_dic_Value> CouriersDataSource { set => repCourierType.DataSource = value; }

        /// <summary>
        /// These are the lookup items for the parcel column; a row's ParcelType is matched against
        /// xv_obid, and the matching xv_name is shown.
        /// </summary>
        public List<tb_dic_Value> ParcelsDataSource { set => repParcelType.DataSource = value; }
    }
}
