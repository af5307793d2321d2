using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Shipping.Cl_GLSWebService;
using Shipping.Couriers;
using Shipping.Utilities;

namespace Shipping.View.GLS
{
    internal enum E_ReceivingPointGLSListMode
    {
        Select
    }

    /// <summary>
    /// GLS parcel shops in Poland, read from the courier service.
    /// </summary>
    internal class UC_ReceivingPointGLSList : UC_BaseList, I_BaseList<cParcelShop>
    {
        public UC_ReceivingPointGLSList(E_ReceivingPointGLSListMode vrpMode)
        {
            grvGridView.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Identyfikator", FieldName = "id", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Nazwa", FieldName = "name1", Visible = true, VisibleIndex = 1 }
            });
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_ReceivingPointGLSList(this);
        }

        public ICollection<cParcelShop> DataSource
        {
            get { return MainBindingSource.DataSource as ICollection<cParcelShop>; }
            set { MainBindingSource.DataSource = value; }
        }
    }

    internal class ClP_ReceivingPointGLSList : ClP_BaseListGeneric<cParcelShop>
    {
        public ClP_ReceivingPointGLSList(I_BaseList<cParcelShop> vrpView)
            : base(vrpView)
        {
        }

        public override bool Add()
        {
            throw new NotSupportedException();
        }

        public override bool Edit(cParcelShop vrpChoosedObject)
        {
            throw new NotSupportedException();
        }

        public override bool Remove(cParcelShop vrpChoosedObject)
        {
            throw new NotSupportedException();
        }

        protected override void LoadDataSource()
        {
            vrcView.DataSource = new Cl_GLS().GetParcelShopsForCountry(E_Country.PL);
        }
    }
}
