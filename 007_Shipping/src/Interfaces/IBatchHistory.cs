/*
 * One async method takes a batch history request and returns its response.
 */
using System.Threading.Tasks;
namespace Shipping.Interfaces {
    public interface IBatchHistory {
        Task<Responses.BatchHistoryResponse> BatchHistory(Requests.BatchHistoryRequest _Request);
    }
}
