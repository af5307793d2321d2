/*
 * Presents a read-only list of receiving points for the E_ReceivingPoint kind held by the view.
 * LoadDataSource runs under a loader with a progress caption, creates a fresh Cl_CzechLogistik
 * each time and fills vrcView.DataSource from one of its two fetch methods. The argument passed to
 * GetCZLReceivingPoints comes from ShippingCommon.Cl_Common.ShippingParameters, so each point kind
 * reads its own configured source. Add, Edit, Remove and GetDataSource all throw
 * NotSupportedException, so the list only loads and displays.
 */
using elmeTia.Controls.BaseForms.Presenter;
using Shipping.Couriers;
using Shipping.Couriers.DTO.Czechlogistik;
using Shipping.Interface;
using Shipping.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.Presenter
{
    public class ClP_ReceivingPointCZLList : ClP_BaseList
    {
        private I_ReceivingPointCZLList vrcView;

        public ClP_ReceivingPointCZLList(I_ReceivingPointCZLList receivingPointCZLListView)
        {
            vrcView = receivingPointCZLListView;
        }

        public override bool Add()
        {
            throw new NotSupportedException();
        }

        protected override bool Edit(object vrpChoosedObject)
        {
            throw new NotSupportedException();
        }

        protected override bool Remove(object vrpChoosedObject)
        {
            throw new NotSupportedException();
        }

        protected override void LoadDataSource()
        {
            Utilities.Cl_Utilities.ExecuteMethodWithLoader(() =>
            {
                Cl_CzechLogistik manager = new Cl_CzechLogistik();

                // The view's ReceivingPoint picks the source; a value that matches none of these
                // branches leaves DataSource as it was.
                if (vrcView.ReceivingPoint == E_ReceivingPoint.ShipmentCZLBalikovnia)
                    {
                        // E_ReceivingPoint.ShipmentCZLBalikovnia is the only kind read through
                        // GetCPReceivingPoints, and it is called with an empty argument.
                        vrcView.DataSource = manager.GetCPReceivingPoints("").ToList();
                    }
                    else if (vrcView.ReceivingPoint == E_ReceivingPoint.ShipmentCZLFuncourier)
                    {
                        vrcView.DataSource = manager.GetCZLReceivingPoints(ShippingCommon.Cl_Common.ShippingParameters.FCPointsLinkCZL).ToList();
                    }
                    else if (vrcView.ReceivingPoint == E_ReceivingPoint.ShipmentCZLSPS)
                    {
                        vrcView.DataSource = manager.GetCZLReceivingPoints(ShippingCommon.Cl_Common.ShippingParameters.SPSPointsLinkCZL).ToList();
                    }
                    else if (vrcView.ReceivingPoint == E_ReceivingPoint.ShipmentCZLBalikox)
                    {
                        // The configured source is narrowed by its Type field: only entries whose
                        // Type equals the literal exactly (ordinal, case-sensitive) are kept; the
                        // ShipmentCZLPostaNaPostu branch filters the same way with its own
                        // literal.
                        vrcView.DataSource = manager.GetCZLReceivingPoints(ShippingCommon.Cl_Common.ShippingParameters.SPBalikoxPointsLinkCZL).Where(x => x.Type == "balikobox").ToList();
                    }
                    else if (vrcView.ReceivingPoint == E_ReceivingPoint.ShipmentCZLPostaNaPostu)
                    {
                        vrcView.DataSource = manager.GetCZLReceivingPoints(ShippingCommon.Cl_Common.ShippingParameters.SPNaPostuPointsLinkCZL).Where(x => x.Type == "napostu").ToList();
                    }
                    else if (vrcView.ReceivingPoint == E_ReceivingPoint.ShipmentCZLMPL)
                    {
                        vrcView.DataSource = manager.GetCZLReceivingPoints(ShippingCommon.Cl_Common.ShippingParameters.MPLPointsCZL).ToList();
                    }
            }, "Pobieranie punktów odbioru.");
        }

        protected override IEnumerable<object> GetDataSource()
        {
            throw new NotSupportedException();
        }
    }
}
