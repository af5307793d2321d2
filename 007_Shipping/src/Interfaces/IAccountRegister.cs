/*
 * One async method maps an account register request to its response.
 */
using System.Threading.Tasks;
namespace Shipping.Interfaces {
    public interface IAccountRegister {
        Task<Responses.AccountRegisterResponse> AddNewAccount(Requests.AccountRegisterRequest accountRegisterRequest);
    }
}
