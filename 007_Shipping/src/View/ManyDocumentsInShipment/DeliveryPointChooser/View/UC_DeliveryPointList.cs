/*
 * Grid control for the chooser, with document number and point columns, that creates a
 * ClP_DeliveryPointList presenter. DataSource reads and writes the binding source directly.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Presenter;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Entity;

namespace Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.View
{
    public partial class UC_DeliveryPointList: UC_BaseList
    {
        public UC_DeliveryPointList()
        {
            InitializeComponent();
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_DeliveryPointList();
        }

        #region Properties

        private ClP_DeliveryPointList Presenter => PresenterBase as ClP_DeliveryPointList;
        public IEnumerable<ClE_DocumentReceivingPoint> DataSource
        {
            // Yields null while the binding source still holds only the design-time type, before a
            // list is assigned.
            get  => MainBindingSource.DataSource as IEnumerable<ClE_DocumentReceivingPoint>;
            set => MainBindingSource.DataSource = value;
        }

        #endregion
    }
}
