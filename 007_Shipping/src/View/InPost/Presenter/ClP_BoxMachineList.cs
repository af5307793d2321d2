/*
 * Presenter for a list of InPost delivery points. It fills the view's filter choices from two
 * enums, then builds a point list in one of two ways: from all points filtered by cash-on-delivery
 * option and point type, or from the points nearest an address. The nearest search geocodes the
 * address to coordinates and falls back to a post-code search when geocoding yields nothing. Both
 * searches pass their result through the same payment-type filter and store it in one field. The
 * view reads that field through BoxMachineList after a search call, and each new search replaces
 * the previous list.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using Shipping.Utilities;
using Shipping.Utilities.Geocoding;
using Shipping.Utilities.Geocoding.Entity;
using Shipping.Utilities.InPost;
using Shipping.Utilities.InPost.Entity;
using Shipping.Utilities.InPost.Points;
using Shipping.View.InPost.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.View.InPost.Presenter
{
    internal class ClP_BoxMachineList : ClP_BaseForm
    {
        /// <summary>
        /// Source of all points and of distance-based searches, created once in the constructor and
        /// reused by every search.
        /// </summary>
        private Cl_PointsInPost vrcInPostPointsManager;
        /// <summary>
        /// Null until a search method runs; after that it holds the materialized list from the
        /// latest search.
        /// </summary>
        private IEnumerable<ClE_InPostBoxMachine> vrcBoxMachineList;

        public ClP_BoxMachineList(I_BaseForm vrpView) : base(vrpView)
        {
            vrcInPostPointsManager = new Cl_PointsInPost();
        }

        protected override I_Common GetCommon()
        {
            return ShippingCommon.Cl_Common.Common;
        }

        public bool Save()
        {
            return false;
        }

        public void LoadData()
        {
            View.CodOptions = Cl_DictionaryObject.ReturnListFromEnum<E_InPostBoxMachineCodOption>();
            View.BoxMachineType = Cl_DictionaryObject.ReturnListFromEnum<E_InPostBoxMachineType>();
        }

        public void GetBoxMachineList(E_InPostBoxMachineCodOption vrpPaymentType, E_InPostBoxMachineType vrpReceivingPointType)
        {
            IEnumerable<ClE_InPostBoxMachine> deliveryPoints = new List<ClE_InPostBoxMachine>();

            // A type other than BoxMachine or ReceivingPoint keeps points of every type, and each
            // branch fetches the full point set before filtering.
            if (vrpReceivingPointType == E_InPostBoxMachineType.BoxMachine)
                deliveryPoints = GetDeliveryPoints(vrpPaymentType).Where(x => x.Type.DeliveryPointTypeEnum == E_InPostBoxMachineType.BoxMachine).ToList();
            else if (vrpReceivingPointType == E_InPostBoxMachineType.ReceivingPoint)
                deliveryPoints = GetDeliveryPoints(vrpPaymentType).Where(x => x.Type.DeliveryPointTypeEnum == E_InPostBoxMachineType.ReceivingPoint).ToList();
            else
                deliveryPoints = GetDeliveryPoints(vrpPaymentType).ToList();

            vrcBoxMachineList = deliveryPoints;
        }

        private IEnumerable<ClE_InPostBoxMachine> GetDeliveryPoints(E_InPostBoxMachineCodOption vrpPaymentType)
        {
            return GetDeliveryPointsByPaymentType(vrcInPostPointsManager.GetAllDeliveryPoints(), vrpPaymentType);
        }

        private IEnumerable<ClE_InPostBoxMachine> GetDeliveryPointsByPaymentType(IEnumerable<ClE_InPostBoxMachine> vrpInPostMachineList, E_InPostBoxMachineCodOption vrpPaymentType)
        {
            // Cod keeps points that accept payment, NoCod keeps those that don't, and any other
            // option keeps all of them; ToList makes the filter run once instead of on every
            // enumeration.
            if (vrpPaymentType == E_InPostBoxMachineCodOption.Cod)
                return vrpInPostMachineList.Where(x => x.PaymentAvailable == true).ToList();
            else if (vrpPaymentType == E_InPostBoxMachineCodOption.NoCod)
                return vrpInPostMachineList.Where(x => x.PaymentAvailable == false).ToList();
            else
                return vrpInPostMachineList.ToList();
        }

        public void GetNearestBoxMachineList(ClE_BaseAddressInformation vrpAddress, int vrpDistanceFromRelativePoint, E_InPostBoxMachineCodOption vrpPaymentType)
        {
            var googleMapsGeocoding = new Cl_GoogleMapsGeocoding();
            ClE_GeocodingLocation coordinates = googleMapsGeocoding.GetGeographicalCoordinates(vrpAddress);

            // A null result means geocoding found no coordinates, so the post-code branch searches
            // with the same distance; only the coordinate branch tells the user when nothing is
            // found.
            if (coordinates != null)
            {
                var nearestDeliveryPoints = vrcInPostPointsManager.GetNearestDeliveryPointsByCoordinates(coordinates, vrpDistanceFromRelativePoint);
                vrcBoxMachineList = GetDeliveryPointsByPaymentType(nearestDeliveryPoints, vrpPaymentType);

                if (!vrcBoxMachineList.Any())
                    ShippingCommon.Cl_Common.Messages.Message(Shipping.Properties.Resources.NoBoxMachine);
            }
            else
            {
                vrcBoxMachineList = GetDeliveryPointsByPaymentType(vrcInPostPointsManager.GetNearestDeliveryPointsByPostCode(vrpAddress.PostCode, vrpDistanceFromRelativePoint), vrpPaymentType);
            }
        }

        private I_BoxMachineList View
        {
            // Yields null if the view given to the constructor doesn't implement I_BoxMachineList,
            // and LoadData would then throw a NullReferenceException.
            get { return vrcView as I_BoxMachineList; }
        }

        public IEnumerable<ClE_InPostBoxMachine> BoxMachineList
        {
            get { return vrcBoxMachineList; }
        }
    }
}
