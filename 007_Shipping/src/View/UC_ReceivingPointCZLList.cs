using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Shipping.Couriers;
using Shipping.Couriers.DTO.Czechlogistik;
using Shipping.Utilities;
using ShippingCommon;

namespace Shipping.View
{
    /// <summary>
    /// Receiving points of one Czech carrier, read from the carrier's point list.
    /// </summary>
    internal class UC_ReceivingPointCZLList : UC_BaseList, I_BaseList<CZLReceivingPoint>
    {
        public UC_ReceivingPointCZLList(E_ReceivingPoint vrpPointType)
        {
            PointType = vrpPointType;
            grvGridView.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Identyfikator", FieldName = "Id", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Nazwa", FieldName = "Name", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Adres", FieldName = "Address", Visible = true, VisibleIndex = 2 }
            });
        }

        public E_ReceivingPoint PointType { get; }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_ReceivingPointCZLList(this);
        }

        public ICollection<CZLReceivingPoint> DataSource
        {
            get { return MainBindingSource.DataSource as ICollection<CZLReceivingPoint>; }
            set { MainBindingSource.DataSource = value; }
        }
    }

    internal class ClP_ReceivingPointCZLList : ClP_BaseListGeneric<CZLReceivingPoint>
    {
        public ClP_ReceivingPointCZLList(I_BaseList<CZLReceivingPoint> vrpView)
            : base(vrpView)
        {
        }

        public override bool Add()
        {
            throw new NotSupportedException();
        }

        public override bool Edit(CZLReceivingPoint vrpChoosedObject)
        {
            throw new NotSupportedException();
        }

        public override bool Remove(CZLReceivingPoint vrpChoosedObject)
        {
            throw new NotSupportedException();
        }

        protected override void LoadDataSource()
        {
            Cl_CzechLogistik vrlCourier = new Cl_CzechLogistik();
            switch (((UC_ReceivingPointCZLList)vrcView).PointType)
            {
                case E_ReceivingPoint.ShipmentCZLBalikovnia:
                    vrcView.DataSource = vrlCourier.GetCPReceivingPoints().ToList();
                    break;
                case E_ReceivingPoint.ShipmentCZLFuncourier:
                    vrcView.DataSource = vrlCourier.GetCZLReceivingPoints(Cl_Common.ShippingParameters.FCPointsLinkCZL).ToList();
                    break;
                case E_ReceivingPoint.ShipmentCZLSPS:
                    vrcView.DataSource = vrlCourier.GetCZLReceivingPoints(Cl_Common.ShippingParameters.SPSPointsLinkCZL).ToList();
                    break;
                case E_ReceivingPoint.ShipmentCZLBalikox:
                    vrcView.DataSource = vrlCourier.GetCZLReceivingPoints(Cl_Common.ShippingParameters.SPBalikoxPointsLinkCZL).ToList();
                    break;
                case E_ReceivingPoint.ShipmentCZLPostaNaPostu:
                    vrcView.DataSource = vrlCourier.GetCZLReceivingPoints(Cl_Common.ShippingParameters.SPNaPostuPointsLinkCZL).ToList();
                    break;
                case E_ReceivingPoint.ShipmentCZLMPL:
                    vrcView.DataSource = vrlCourier.GetCZLReceivingPoints(Cl_Common.ShippingParameters.MPLPointsCZL).ToList();
                    break;
            }
        }
    }
}
