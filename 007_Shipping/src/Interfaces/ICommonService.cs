/*
 * Groups unrelated async operations behind one interface: contact messages and admin replies,
 * carrier and marketplace account checks by company ID, email verification steps, and an IP lookup
 * returning a string.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
namespace Shipping.Interfaces {
    public interface ICommonService {
        Task<string> GetIp();
        Task<Responses.BaseResponse> ContactUs(Requests.ContactUsRequest req);
        Task<Responses.CheckCarrierAccResponse> CheckCarrierAcc(int CompanyID);
        Task<Responses.MarketPlacesAccResponse> MarketPlacesAcc(int CompanyID);
        Task<List<Models.WelnorexContactRequest>> ContactUsList();

        Task<Responses.BaseResponse> sendResponse(Requests.AdminRepytoContactRequest req);

        Task<Responses.BaseResponse> EmailVerification(Requests.EmailVerificationCode req);
        Task<Responses.BaseResponse> IsEmailConfirmed(int CompanyID, string code);
        /// <summary>
        /// Parameters run code then company ID, the reverse of IsEmailConfirmed.
        /// </summary>
        Task<Responses.BaseResponse> UpdateCompany(string code, int CompanyID);


    }
}
