/*
 * Asynchronous contract for a company's USPS accounts: create, update, delete and list. Create and
 * update answer with an AddUSPSAccountResponse and delete with a BaseResponse.
 * BuyEndShipperShipment and CreateCarrier take no arguments and return a WelnoRexOrdersResponse.
 */
using CsvHelper;
using EasyPost;
using EasyPost.Models.API;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPOI.SS.Formula;
using RestSharp;
using Shipping.Helpers;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using Stripe.Checkout;
using Stripe.Identity;
using System.Net.Http.Json;
using System.Xml;

namespace Shipping.Interfaces
{
    /// <summary>
    /// The service contract that WelnorexUSPSService implements.
    /// </summary>
    public interface IWelnorexUSPS
    {
        Task<AddUSPSAccountResponse> CreateUSPSAccount(AddUSPSAccountRequest req);
        Task<BaseResponse> DeleteUSPSAccount(DeleteUSPSAccount req);
        Task<AddUSPSAccountResponse> UpdateUSPSAccount(UpdateUSPSAccountRequest req);
        Task<List<WelnorexUSPS>> GetAllUSPSAccounts(int companyID);
        /// <summary>
        /// Unlike the IWelnorexOrders member of the same name, this one takes no
        /// BuyShipmentRequest.
        /// </summary>
        Task<WelnoRexOrdersResponse> BuyEndShipperShipment();
        Task<WelnoRexOrdersResponse> CreateCarrier();
    }
}
