/*
 * Synchronises the stored receiving points with the post offices reported by the remote service.
 * All stored points of the type are first marked inactive, and then each province is queried. Each
 * reported office either reactivates and renames the stored point with the same id or is added as
 * a new active point. Everything is saved in one SaveChanges call, and points no longer reported
 * stay stored but inactive.
 */
namespace Shipping.Utilities.PPL.ReceivingPoints
{
    using Shipping;
    using ShippingCommon;
    using Shipping.Business.ReceivingPoints;
    using Shipping.Cl_PPLWebService;
    using Shipping.Context;
    using Shipping.Model;
    using Shipping.Utilities.PPL;
    using System;
    using System.Linq;

    internal class Cl_ReceivingPointPPL
    {
        private E_ReceivingPoint vrcReceivingPointType;
        private ClM_ReceivingPoint vrcReceivingPointsManager;

        public Cl_ReceivingPointPPL(E_ReceivingPoint vrpType)
        {
            this.vrcReceivingPointType = vrpType;
            this.vrcReceivingPointsManager = new ClM_ReceivingPoint();
        }

        public void UpdateReceivingPoints()
        {
            // Any type other than ShipmentPPL does nothing.
            if (this.vrcReceivingPointType == E_ReceivingPoint.ShipmentPPL)
            {
                this.UpdateReceivingPointsBusinessShipmentPPL();
            }
        }

        private void UpdateReceivingPointsBusinessShipmentPPL()
        {
            Cl_PPLServiceGetter vrlServiceGetter = new Cl_PPLServiceGetter(Cl_Common.ShippingParameters.IsProductionEnviroment);
            placowkaPocztowaType[] points = null;
            using (ElektronicznyNadawca sender = vrlServiceGetter.GetWebService(0))
            {
                using (Cl_MyContext context = new Cl_MyContext(Cl_Model.CreateConnString(elmeTia.Utilities.Cl_Connection.ConnectionString)))
                {
                    ReceivingPoint point;
                    // The stored points are loaded through the same context, so the flag and name
                    // changes below are tracked and saved by it.
                    System.Collections.Generic.List<ReceivingPoint> list = this.vrcReceivingPointsManager.GetReceivingPoints(this.vrcReceivingPointType, context);
                    list.ForEach(x => x.rp_active = false);
                    // Every value of the province enum is queried, with one service call for each.
                    foreach (idWojewodztwoType province in Enum.GetValues(typeof(idWojewodztwoType)).Cast<idWojewodztwoType>())
                    {
                        points = sender.getPlacowkiPocztowe(province);
                        if (points != null && points.Length != 0)
                        {
                            foreach (placowkaPocztowaType vrlPoint in points)
                            {
                                if (!list.Exists(x => x.rp_ob_id == vrlPoint.id))
                                {
                                    point = new ReceivingPoint {
                                        rp_active = true,
                                        rp_ob_id = vrlPoint.id,
                                        rp_ob_type = (short)E_ReceivingPoint.ShipmentPPL,
                                        rp_name = this.GetPointName(vrlPoint)
                                    };
                                    // New points are only queued in the context. Nothing reaches
                                    // the database until SaveChanges below, so an exception from
                                    // any province call discards the whole run.
                                    context.ReceivingPoints.Add(point);
                                }
                                else
                                {
                                    point = list.First(x => x.rp_ob_id == vrlPoint.id);
                                    point.rp_active = true;
                                    point.rp_name = this.GetPointName(vrlPoint);
                                }
                            }
                        }
                    }
                    context.SaveChanges();
                }
            }
        }

        private string GetPointName(placowkaPocztowaType vrpPoint)
        {
            // Display format: town postcode, ul. street number, woj. province - network. The
            // network value is written as its ToString text.
            object[] args = new object[] { vrpPoint.miejscowosc, vrpPoint.kodPocztowy, vrpPoint.ulica, vrpPoint.numerDomu, vrpPoint.wojewodztwo, vrpPoint.siecPlacowek.ToString() };
            return string.Format("{0} {1}, ul. {2} {3}, woj. {4} - {5}", args);
        }
    }
}
