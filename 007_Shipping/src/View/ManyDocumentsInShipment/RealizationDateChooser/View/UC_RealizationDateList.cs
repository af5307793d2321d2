using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Shipping.Context;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Presenter;

namespace Shipping.View.ManyDocumentsInShipment.RealizationDateChooser.View
{
    /// <summary>
    /// Documents with their realization dates; the chooser form assigns the rows.
    /// </summary>
    public class UC_RealizationDateList : UC_BaseList
    {
        public UC_RealizationDateList()
        {
            // dok_NrPelny and dok_TerminRealizacji must match member names on ClE_DocumentData, or
            // those columns show no data.
            grvGridView.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Dokument", FieldName = "dok_NrPelny", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Termin realizacji", FieldName = "dok_TerminRealizacji", Visible = true, VisibleIndex = 1 }
            });
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_DeliveryPointList();
        }

        public ICollection<ClE_DocumentData> DataSource
        {
            // Null when nothing is bound or when the source is not an ICollection of
            // ClE_DocumentData.
            get { return MainBindingSource.DataSource as ICollection<ClE_DocumentData>; }
            set { MainBindingSource.DataSource = value; }
        }
    }
}
