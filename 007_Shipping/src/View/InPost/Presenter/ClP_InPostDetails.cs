/*
 * Presenter for InPost shipment details. It builds a points client, using the view's authorization
 * data when present, fills the view's payment-way and dispatch-point lists, and applies a declared
 * value to the view's shipment. LoadData and SetValue rely on the client and view that the
 * constructor stores.
 */
using Shipping.API;
using Shipping.API.CreateShipmentData.DeclaredValue;
using Shipping.Application.Shared.InPost.Parcel.Enumeration;
using Shipping.Application.Shared.Parcel.DTO;
using Shipping.Utilities;
using Shipping.Utilities.InPost;
using Shipping.Utilities.InPost.Points;
using Shipping.View.InPost.Interface;
using System.Linq;

namespace Shipping.View.InPost.Presenter
{
    internal class ClP_InPostDetails
    {
        private Cl_PointsInPost vrcInPostPoints;
        private I_InPostDetails vrcView;


        public ClP_InPostDetails(I_InPostDetails vrpView)
        {
            vrcView = vrpView;

            // Without authorization data the client is built with its parameterless constructor.
            if (vrcView.InPostAuthorizationData != null)
                vrcInPostPoints = new Cl_PointsInPost(vrcView.InPostAuthorizationData);
            else
                vrcInPostPoints = new Cl_PointsInPost();
        }

        public void LoadData()
        {
            var courierTypeHelper = new Cl_InPostCourierTypeHelper();

            // Courier types see every payment way but id 1, and any other type sees all of them.
            if (courierTypeHelper.CheckIfInPostCourier((int)View.ParcelType))
            {
                vrcView.PaymentWay = Cl_DictionaryObject.ReturnListFromEnum<E_InPostPostWay>().Where(x => x.Id != 1);
            }
            else
            {
                vrcView.PaymentWay = Cl_DictionaryObject.ReturnListFromEnum<E_InPostPostWay>();
            }

            vrcView.DispatchPoint = vrcInPostPoints.GetDispatchPoints();
        }

        public void SetValue(decimal vrpValue)
        {
            var declaredValueSetter = new Cl_DeclaredValueSetter();
            declaredValueSetter.SetDeclaredValue(vrcView.Shipment, vrpValue);

            // The insurance field is updated only when the setter left an amount on the shipment;
            // otherwise the view keeps its earlier insurance value.
            if (vrcView.Shipment.inp_InsuranceAmount.HasValue)
                vrcView.InsuranceValueInPost = vrcView.Shipment.inp_InsuranceAmount.Value;
        }

        private I_InPostDetails View
        {
            get { return vrcView; }
        }
    }
}
