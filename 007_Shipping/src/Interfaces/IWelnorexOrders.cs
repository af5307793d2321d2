/*
 * Asynchronous contract for orders. It covers reports and print lists over arrays of order ids;
 * adding, updating, reading and searching orders; combining and splitting orders; address
 * verification, rates and shipment purchase; refunds, stamps and labels; and bulk import from an
 * uploaded file. getItems is the only synchronous member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Configuration.UserSecrets;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using RestSharp;
using Shipping.Models;
using Shipping.Responses;
using Shipping.Requests;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using EasyPost;
using System.Security.Policy;
using System.Net.NetworkInformation;
using System.Runtime.Serialization.DataContracts;
using EasyPost.Models.API;
using System.Security.Cryptography;
using System.Reflection.Metadata;
using System.Diagnostics.Metrics;
using Microsoft.Extensions.Primitives;
using System.Xml.Serialization;
using System.Runtime.ConstrainedExecution;
using Shipping.Models.Lookups;
using DocumentFormat.OpenXml.Drawing.Charts;
using ClosedXML.Excel;
using Microsoft.EntityFrameworkCore.Storage;
using MySqlConnector;
using Shipping.Helpers;
using System.Data;
using System.Data.Common;
using CsvHelper.Configuration;
using CsvHelper;
using System.Net.Mail;
using NPOI.HPSF;
using Microsoft.AspNetCore.Http;
using System.Globalization;
using System.IO;
using Task = System.Threading.Tasks.Task;
using Microsoft.Extensions.Options;
using MailKit.Security;
using Microsoft.EntityFrameworkCore.Internal;

namespace Shipping.Interfaces
{
    /// <summary>
    /// The service contract that WelnorexOrderService implements.
    /// </summary>
    public interface IWelnorexOrders
    {
        /// <summary>
        /// GetPackingListAsync and PackingList take the same int array of order ids and return the
        /// same PackingListResponse type; GetSummaryReportAsync and OrderSummary pair up the same
        /// way with SummaryReportResponse.
        /// </summary>
        Task<PackingListResponse> GetPackingListAsync(int[] ids);
        Task<SummaryReportResponse> GetSummaryReportAsync(int[] ids);
        Task<WelnoRexOrdersResponse> EditOrderDimensions(OrderDimensionsRequest dimensions);
        Task<WelnoRexOrdersResponse> BulkUpdateOrders(BulkUpdateOrderRequest req);
        /// <summary>
        /// Returns one MasterPickListResponse for the whole id array, not one per order.
        /// </summary>
        Task<MasterPickListResponse> MasterPickList(int[] ids);
        Task<SummaryReportResponse> OrderSummary(int[] ids);
        Task<PackingListResponse> PackingList(int[] ids);
        Task<WelnoRexOrdersResponse> UpdateShippingProfile(UpdateShippingProfileRequest req);
        /// <summary>
        /// CheckCombineOrders, SplitCombineOrder and CombineOrders take a CombineOrderRequest and
        /// answer with a BaseResponse; CombineTheOrders takes the same request but returns a
        /// CombineOrderResponse.
        /// </summary>
        Task<BaseResponse> CheckCombineOrders(CombineOrderRequest req);
        /// <summary>
        /// AddCombineOrder and AddCombineWelnorexOrder both take an AddCombineOrderRequest and
        /// return a WelnoRexOrdersResponse.
        /// </summary>
        Task<WelnoRexOrdersResponse> AddCombineOrder(AddCombineOrderRequest Order);
        Task<WelnoRexOrdersResponse> BulkAddressVerification(int[] ids);
        /// <summary>
        /// RateQuote and GetRate take the same USPSShipmentRequest but return different types,
        /// RateQuoteResponse and GetRateResponse.
        /// </summary>
        Task<RateQuoteResponse> RateQuote(USPSShipmentRequest req);
        Task<GetRateResponse> GetRate(USPSShipmentRequest req);
        /// <summary>
        /// Takes a BuyShipmentRequest here; IWelnorexUSPS declares a member of the same name that
        /// has no parameters and returns a different type.
        /// </summary>
        Task<BuyShipmentResponse> BuyEndShipperShipment(BuyShipmentRequest req);
        Task<WelnoRexOrdersResponse> CreateChildAccount();
        Task<WelnorexOrderSearchResponse> AllOrderSearch(OrderSearchCriteria sc);
        Task<WelnorexOrderSearchResponse> SearchOrderHistory(SearchHistoryModel sc);
        Task<List<GetShipments>> GetShipment(GetShipment GetShipment);
        /// <summary>
        /// Takes a list of shipment id strings and returns a list of strings; IsAdmin is passed by
        /// the caller along with the company and user ids.
        /// </summary>
        Task<List<string>> RefundShipment(List<string> Shipmentids, int CompanyId, int UserId, bool IsAdmin);
        /// <summary>
        /// Returns a list of WelnoRexOrdersResponse rather than one result for the whole file.
        /// </summary>
        Task<List<WelnoRexOrdersResponse>> SaveBulkOrderByCSV(IFormFile file, int CompanyId, int UserId);
        Task<WelnoRexOrdersResponse> AddCombineWelnorexOrder(AddCombineOrderRequest Order);
        Task<BaseResponse> SplitCombineOrder(CombineOrderRequest req);
        Task<BaseResponse> CombineOrders(CombineOrderRequest req);
        Task<CombineOrderResponse> CombineTheOrders(CombineOrderRequest req);
        /// <summary>
        /// Takes a single id and, like GetLabelURL and BuyEndShipperShipment, answers with a
        /// BuyShipmentResponse.
        /// </summary>
        Task<BuyShipmentResponse> GetStamp(int id);
        /// <summary>
        /// GetWelnorexOrdersByCompanyID and GetOrdersList have the same signature: a company id in,
        /// a list of SelectWelnorexOrders out.
        /// </summary>
        Task<List<SelectWelnorexOrders>> GetWelnorexOrdersByCompanyID(int CompanyID);
        Task<WelnoRexOrdersResponse> AddOrder(WelnoRexOrdersRequest Order);
        /// <summary>
        /// Answers with a bool for a company id and an item SKU, passed without a request object.
        /// </summary>
        Task<bool> UpdateQtyToShip(int CompanyID, string ItemSKU);
        Task<WelnoRexOrdersResponse> UpdateOrder(UpdateOrderRequest Order);
        Task<List<SelectWelnorexOrders>> GetOrdersList(int CompanyID);
        /// <summary>
        /// Synchronous, unlike every other member here, so the call returns only once the list of
        /// items is built.
        /// </summary>
        List<OrderItems> getItems(int Id);
        Task<GetOrderResponse> GetOrderByID(int OrderID);
        Task<BatchPrintingResponse> BatchPrinting(BatchPrintingRequest Request);
        Task<BuyShipmentResponse> GetLabelURL();
    }
}
