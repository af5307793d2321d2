/*
 * Async payment contract covering card add, delete and list, postage top-ups, and Stripe calls for
 * a key, stored payment methods and setup intents. Most results come back as CreditCardResponse.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Shipping.Responses;
namespace Shipping.Interfaces
{
    /// <summary>
    /// contains function that the credit card service will export
    /// 
    /// </summary>
    public interface ICreditCardService {
        Task<CreditCardResponse> AddCreditCard(Requests.CreditCardInfoRequest CreditcardInfo);
        Task<CreditCardResponse> DeleteCreditCard(Requests.DeleteCreditCardRequest req);
        Task<Models.GetCreditCardList> GetListCreditCard(Requests.BaseRequest _req);
        Task<CreditCardResponse> AddPostage(Requests.AddPostageRequest req);

        Task<GetStripeKeyResponse> GetStripeKey();
        Task<CreditCardResponse> AddStripeCreditCard(Requests.AddCreditCardRequest CreditcardInfo);

        Task<StripePaymentMethodResponse> ReturnStripeCards(int userid, int companyid);
        /// <summary>
        /// Takes user ID then company ID, like ReturnStripeCards, and returns an untyped string
        /// dictionary instead of a response class.
        /// </summary>
        Task<Dictionary<string, string>> CreateSetupIntent(int userid, int companyid);


        /// <summary>
        /// Takes the same AddPostageRequest type as AddPostage.
        /// </summary>
        Task<CreditCardResponse> Makepayment(Requests.AddPostageRequest _AddPostageRequest);
       
       


    }
}
