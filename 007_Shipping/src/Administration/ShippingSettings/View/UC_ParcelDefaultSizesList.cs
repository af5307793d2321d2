/*
 * Grid of saved parcel dimensions whose logic lives in ClP_ParcelDefaultSizeList; the rows are
 * whatever collection is assigned to the binding source.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Shipping.Administration.ShippingSettings.Presenter;
using Shipping.Context;
using System.Collections.Generic;

namespace Shipping.Administration.ShippingSettings.View
{
    /// <summary>
    /// List of the default parcel sizes shown by Frm_ParcelDefaultSizeList.
    /// </summary>
    public partial class UC_ParcelDefaultSizesList : UC_BaseList, I_BaseList<ClE_DimensionParcel>
    {
        public UC_ParcelDefaultSizesList()
        {
            InitializeComponent();
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_ParcelDefaultSizeList(this);
        }

        /// <summary>
        /// The getter casts the binding source data back to a collection. Until a collection is
        /// assigned, the source still holds the designer's type object, so the getter returns null.
        /// </summary>
        public ICollection<ClE_DimensionParcel> DataSource { get => MainBindingSource.DataSource as ICollection<ClE_DimensionParcel>; set => MainBindingSource.DataSource = value; }
    }
}
