/*
 * Chooses a Ruch receiving point through a form, a list control and a presenter. The form passes
 * vrpChoose to the base list form. UC_ReceivingPointRuchList shows code, address and description
 * columns and creates Shipping.Presenter.ClP_ReceivingPointRuchList as its presenter, which loads
 * points through the DataSource property. SelectedReceivingPointRuch returns the chosen row.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Shipping.Context;

namespace Shipping.View
{
    /// <summary>
    /// Chooser of a Ruch receiving point.
    /// </summary>
    internal class Frm_ReceivingPointRuch : Frm_BaseList
    {
        public Frm_ReceivingPointRuch(bool vrpChoose)
            : base(new UC_ReceivingPointRuchList(), vrpChoose, ShippingCommon.Cl_Common.Common, false)
        {
            this.Name = "Frm_ReceivingPointRuch";
            this.Text = "Punkty odbioru Orlen Paczka";
        }

        public ReceivingPointRuch SelectedReceivingPointRuch
        {
            // Null when nothing is selected or the selected object is not a ReceivingPointRuch.
            get { return SelectedObject as ReceivingPointRuch; }
        }
    }

    internal class UC_ReceivingPointRuchList : UC_BaseList, I_BaseList<ReceivingPointRuch>
    {
        public UC_ReceivingPointRuchList()
        {
            // FieldName strings must match ReceivingPointRuch property names; the compiler does
            // not check them.
            grvGridView.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Kod", FieldName = "DestinationCode", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Adres", FieldName = "FullAddress", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Opis", FieldName = "LocationDescription", Visible = true, VisibleIndex = 2 }
            });
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new Shipping.Presenter.ClP_ReceivingPointRuchList(this);
        }

        public ICollection<ReceivingPointRuch> DataSource
        {
            get { return MainBindingSource.DataSource as ICollection<ReceivingPointRuch>; }
            // The getter's cast gives null unless the value set here implements
            // ICollection<ReceivingPointRuch>.
            set { MainBindingSource.DataSource = value; }
        }
    }
}
