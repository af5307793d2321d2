using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Shipping.Context;
using Shipping.View.ManyDocumentsInShipment.AddressChooser.Interface;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Presenter;

namespace Shipping.View.ManyDocumentsInShipment.AddressChooser.View
{
    /// <summary>
    /// Grid of candidate delivery addresses. Each row also shows the number of the document the
    /// address comes from.
    /// </summary>
    public class UC_AddressList : UC_BaseList, I_AddressList
    {
        public UC_AddressList()
        {
            // The FieldName strings must match property names of ClE_ShipmentAddress. Renaming a
            // property without updating them leaves that column empty.
            grvGridView.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Dokument", FieldName = "DocumentNumber", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Nazwa", FieldName = "FullName", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Ulica", FieldName = "Street", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "Kod pocztowy", FieldName = "PostCode", Visible = true, VisibleIndex = 3 },
                new GridColumn { Caption = "Miejscowość", FieldName = "City", Visible = true, VisibleIndex = 4 }
            });
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_DeliveryPointList();
        }

        public ICollection<ClE_ShipmentAddress> DataSource
        {
            // Null when nothing is bound or when the source is not an ICollection of
            // ClE_ShipmentAddress.
            get { return MainBindingSource.DataSource as ICollection<ClE_ShipmentAddress>; }
            set { MainBindingSource.DataSource = value; }
        }

        public IEnumerable<Int32> DocumentIds { get; set; }
    }
}
