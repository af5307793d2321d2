/*
 * Lists GLS parcel shops in a grid of id and name1 columns bound to a List of cParcelShop. The
 * base list creates ClP_ReceivingPointGLSList through CreatePresenter, and data reaches the grid
 * through DataSource.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Shipping.Cl_GLSWebService;
using Shipping.Interface;
using Shipping.Presenter;

namespace Shipping.View.GLS
{
    internal enum E_ReceivingPointGLSListMode
    {
        Select
    }

    /// <summary>
    /// GLS parcel shops in Poland, read from the courier service by the list's presenter.
    /// </summary>
    internal class UC_ReceivingPointGLSList : UC_BaseList, I_ReceivingPointGLSList
    {
        public UC_ReceivingPointGLSList(E_ReceivingPointGLSListMode vrpMode)
        {
            // The lowercase FieldName strings must match cParcelShop member names exactly; the
            // compiler does not check them.
            grvGridView.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Identyfikator", FieldName = "id", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Nazwa", FieldName = "name1", Visible = true, VisibleIndex = 1 }
            });
        }

        public int AccountId { get; set; }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_ReceivingPointGLSList(this);
        }

        public List<cParcelShop> DataSource
        {
            // Null unless the binding source holds exactly a List of cParcelShop, so any other
            // collection type set on the binding source reads back as null here.
            get { return MainBindingSource.DataSource as List<cParcelShop>; }
            set { MainBindingSource.DataSource = value; }
        }
    }
}
