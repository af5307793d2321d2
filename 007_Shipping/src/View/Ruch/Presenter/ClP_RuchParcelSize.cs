/*
 * Presenter that narrows the parcel sizes offered to the view according to the type of the chosen
 * Ruch receiving point.
 */
using System.Linq;
using Shipping.Application.Shared.Ruch.Parcel.Enumeration;
using Shipping.Business.ReceivingPoints;
using Shipping.Model;
using Shipping.Utilities;
using Shipping.View.Ruch.Interface;
namespace Shipping.View.Ruch.Presenter
{
    class ClP_RuchParcelSize
    {
        I_RuchParcelSize vrcView;

        public ClP_RuchParcelSize(I_RuchParcelSize vrpView)
        {
            this.vrcView = vrpView;
        }
        public void PointTypesSet(string vrpPointType)
        {
            var vrlReceivingPoint = new ClM_ReceivingPointRuch();
            // The argument is used as a destination code to look up matching receiving points.
            var vrlPoint = vrlReceivingPoint.GetReceivingPointRuchByDestinationCode(Cl_Model.Instance, vrpPointType);
            // Reset first so that a code with no match leaves an empty type rather than the
            // previous point's.
            vrcView.PointType = string.Empty;
            if (vrlPoint.Any())
            {
                // When several points match, the first one's type is used.
                vrcView.PointType = vrlPoint.FirstOrDefault().PointType;
            }
            // The automat points get only S and M; anything else, an empty type included, gets
            // every size.
            if (vrcView.PointType == ERuchDeliveryPointType.APM.ToString())
                vrcView.PackageTypeDataSource = Cl_DictionaryObject.ReturnListFromEnum<ERuchParcelDimensionType>().Where(x => x.Id == (int)ERuchParcelDimensionType.S || x.Id == (int)ERuchParcelDimensionType.M);
            else
                vrcView.PackageTypeDataSource = Cl_DictionaryObject.ReturnListFromEnum<ERuchParcelDimensionType>();

        }
    }
}
