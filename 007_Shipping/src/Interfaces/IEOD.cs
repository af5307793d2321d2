/*
 * End-of-day contract: async USPS scan form creation and shipment counts per company and carrier
 * code, a FedEx Ground close, and history lookup.
 */
using System.Threading.Tasks;
namespace Shipping.Interfaces {
    public interface IEOD {
        Task<Responses.USPSScanFormResponse> CreateUSPSScanForm(int UserId,int CompanyId, int CarrierCode);
        Task<int> ShipmentCount(int CompanyId,int CarrierCode);
        Task<Responses.FedExGroundEndofDayMasterResponse> FedExGroundEndOfDayClose(Requests.FedExGroundEndofDayRequest Request);

        Task<Responses.EODHistoryResponse> EODHistory(Requests.EODHistoryRequest _Request);
    }
}
