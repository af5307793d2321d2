/*
 * Moves Ruch service options (insurance, cash on delivery, destination points, box size) between a
 * view and the tb_cur_ShipmentRuch entity given to the constructor. FillForm copies the entity
 * into the view, and UpdateShipment copies the view back into that same entity. Receiving points
 * are looked up by destination code to supply addresses and point types.
 */
using System;
using System.Linq;
using Shipping.Business.ReceivingPoints;
using Shipping.Context;
using Shipping.Model;
using Shipping.View.Ruch.Interface;
using Shipping.Application.Shared.Ruch.Parcel.Enumeration;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Entity;
namespace Shipping.View.Ruch.Presenter
{
    class ClP_ServicesRuch
    {
        I_ServicesRuch vrcView;
        /// <summary>
        /// FillForm and UpdateShipment both write to this entity.
        /// </summary>
        tb_cur_ShipmentRuch vrcShipmentRuch;
        ClM_ReceivingPointRuch ReceivingPointRuchManager;
        public ClP_ServicesRuch(I_ServicesRuch vrpView, tb_cur_ShipmentRuch vrpShipmentRuch)
        {
            this.vrcView = vrpView;
            this.vrcShipmentRuch = vrpShipmentRuch;
            ReceivingPointRuchManager = new ClM_ReceivingPointRuch();
        }

        /// <summary>
        /// A positive amount turns COD on; zero or less turns it off, yet the amount still reaches
        /// the view as given, e.g. -5 shows COD off with -5.
        /// </summary>
        public void SetCODValue(decimal vrpValue)
        {
            vrcView.CodRuch = vrpValue > 0;
            vrcView.CodAmountRuch = vrpValue;
        }

        public void FillForm()
        {
            vrcView.InsuranceRuch = vrcShipmentRuch.Insurance;
            // COD shows as on only when a positive amount is stored.
            vrcView.CodRuch = vrcShipmentRuch.CODAmount > 0;
            vrcView.CodAmountRuch = Convert.ToDecimal(vrcShipmentRuch.CODAmount);
            // Null or empty destination codes are normalized to string.Empty on the entity, so
            // FillForm changes the entity as well as the view.
            if (!string.IsNullOrEmpty(vrcShipmentRuch.DestinationCode))
            {
                // The stored code may no longer match a receiving point; FirstOrDefault then gives
                // null and the address is left empty.
                var vrlpoint = ReceivingPointRuchManager.GetReceivingPointRuchByDestinationCode(Cl_Model.Instance, vrcShipmentRuch.DestinationCode).FirstOrDefault();
                vrcView.ShipmentDefaultPoint = new ClE_ShipmentPoint() { Code = vrcShipmentRuch.DestinationCode, FullAddress = vrlpoint != null ? vrlpoint.FullAddress : null };
            }
            else
                vrcShipmentRuch.DestinationCode = string.Empty;
            if (!string.IsNullOrEmpty(vrcShipmentRuch.AlternativeDestinationCode))
            {
                var vrlAlternativePoint = ReceivingPointRuchManager.GetReceivingPointRuchByDestinationCode(Cl_Model.Instance, vrcShipmentRuch.AlternativeDestinationCode).FirstOrDefault();
                // Same lookup as for the main point; an unknown alternative code yields a point
                // with a null address.
                vrcView.ShipmentAlternativePoint = new ClE_ShipmentPoint() { Code = vrcShipmentRuch.AlternativeDestinationCode, FullAddress = vrlAlternativePoint != null ? vrlAlternativePoint.FullAddress : null };
            }
            else
                vrcShipmentRuch.AlternativeDestinationCode = string.Empty;
        }
        public string GetReceivingPointTypeByTag(string vrpTag)
        {
            var vrlReceivingPoint = ReceivingPointRuchManager.GetReceivingPointRuchByDestinationCode(Cl_Model.Instance, vrpTag);

            // The tag must match at least one receiving point; the type of the first match is
            // returned.
            return vrlReceivingPoint.FirstOrDefault().PointType;
        }
        public void UpdateShipment()
        {
            // The view's amount is kept only when COD is on; otherwise the stored amount becomes
            // 0.
            if (vrcView.CodRuch)
            {
                vrcShipmentRuch.CODAmount = vrcView.CodAmountRuch;
            }
            else
            {
                vrcShipmentRuch.CODAmount = 0;
            }
            vrcShipmentRuch.Insurance = vrcView.InsuranceRuch;
            // Needs at least one parcel on the shipment. Only the first parcel decides the box
            // size, and it is stored as the enum name for all sizes except M or none, which store
            // an empty string.
            if (vrcShipmentRuch.tb_cur_Parcel.FirstOrDefault().par_packagetype != (int)ERuchParcelDimensionType.M)
            {
                if (vrcShipmentRuch.tb_cur_Parcel.FirstOrDefault().par_packagetype != null)
                {
                    vrcShipmentRuch.BoxSize = ((ERuchParcelDimensionType)vrcShipmentRuch.tb_cur_Parcel.FirstOrDefault().par_packagetype).ToString();
                }
                else
                {
                    vrcShipmentRuch.BoxSize = string.Empty;
                }
            }
            else
            {
                vrcShipmentRuch.BoxSize = string.Empty;
            }
            // Every update sets PrintAddress to the string "1".
            vrcShipmentRuch.PrintAddress = Convert.ToString(1);
        }
    }
}
