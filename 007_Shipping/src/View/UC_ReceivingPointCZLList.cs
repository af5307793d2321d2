using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Shipping.Couriers.DTO.Czechlogistik;
using Shipping.Interface;
using Shipping.Presenter;
using Shipping.Utilities;

namespace Shipping.View
{
    /// <summary>
    /// Receiving points of one Czech carrier, read from the carrier's point list by the list's
    /// presenter.
    /// </summary>
    internal class UC_ReceivingPointCZLList : UC_BaseList, I_ReceivingPointCZLList
    {
        public UC_ReceivingPointCZLList(E_ReceivingPoint vrpPointType)
        {
            // ReceivingPoint has no setter, so the point type is fixed for the life of the
            // control.
            ReceivingPoint = vrpPointType;
            grvGridView.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Identyfikator", FieldName = "Id", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Nazwa", FieldName = "Name", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Adres", FieldName = "Address", Visible = true, VisibleIndex = 2 }
            });
        }

        public E_ReceivingPoint ReceivingPoint { get; }

        protected override ClP_BaseList CreatePresenter()
        {
            // The presenter receives this control and fills DataSource through it.
            return new ClP_ReceivingPointCZLList(this);
        }

        /// <summary>
        /// Typed as List rather than ICollection, so the getter returns null for any other
        /// collection bound to the source.
        /// </summary>
        public List<CZLReceivingPoint> DataSource
        {
            get { return MainBindingSource.DataSource as List<CZLReceivingPoint>; }
            set { MainBindingSource.DataSource = value; }
        }
    }
}
