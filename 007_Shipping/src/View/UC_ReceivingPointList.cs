using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Presenter;
using Shipping.Utilities;

namespace Shipping.View
{
    /// <summary>
    /// Receiving points of the given type, listed by name only through the rp_name column.
    /// </summary>
    internal class UC_ReceivingPointList : UC_BaseList, I_ReceivingPointList
    {
        public UC_ReceivingPointList(E_ReceivingPoint vrpReceivingPointType)
        {
            ReceivingPointType = vrpReceivingPointType;
            grvGridView.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Nazwa", FieldName = "rp_name", Visible = true, VisibleIndex = 0 }
            });
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_ReceivingPointList(this);
        }

        public ICollection<ReceivingPoint> DataSource
        {
            // Null when nothing is bound or when the source is not an ICollection of
            // ReceivingPoint.
            get { return MainBindingSource.DataSource as ICollection<ReceivingPoint>; }
            set { MainBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Unlike ReceivingPoint on the CZL list, this type can be changed after construction.
        /// </summary>
        public E_ReceivingPoint ReceivingPointType { get; set; }
    }
}
