/*
 * Exposes HTTP endpoints under api/WelnorexOrders for orders, combined orders, reports, address
 * checks, rates, shipment purchase, refunds, labels, CSV import and batch printing. Each endpoint
 * hands its bound input to the injected IWelnorexOrders service. Every action except the CSV
 * upload follows the same path: report model-binding errors as a 400 carrying a TokenResponse with
 * code S01, await one service call, then map the outcome to 200 or 422. Some actions choose 422
 * from a Success flag on the result and others only from a null result, while the two order reads
 * and the CSV upload return 200 for whatever comes back. The controller keeps no state besides the
 * service reference, so actions need no particular call order.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using Shipping.Services;

namespace Shipping.Controllers
{
    /// <summary>
    /// The [controller] token becomes WelnorexOrders, so each action route below is appended to
    /// api/WelnorexOrders, for example api/WelnorexOrders/AddOrder. [ApiController] infers binding
    /// sources, so complex request types are read from the body and simple ones such as CompanyID
    /// or OrderID from the query string.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class WelnorexOrdersController : ControllerBase
    {
        /// <summary>
        /// This is the only dependency and every action shares it; the controller itself only
        /// checks input and turns service results into status codes.
        /// </summary>
        private readonly IWelnorexOrders WelnoRexOrders;
        /// <summary>
        /// The service comes from dependency injection and is stored without a null check, so a
        /// missing registration fails when the container builds the controller, before any action
        /// runs.
        /// </summary>
        public WelnorexOrdersController(IWelnorexOrders welnorexOrders)
        {
            WelnoRexOrders = welnorexOrders;
           
        }
        /// <summary>
        /// Add Order Details
        /// </summary>
        /// <param name="OrderInfo"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("AddOrder")]
        public async Task<IActionResult> AddOrder( WelnoRexOrdersRequest OrderInfo)
        {
            try
            {
                // With [ApiController], an invalid model is normally answered with an automatic
                // 400 before this body runs, so this branch matters only when that automatic
                // response is suppressed in configuration; the same block repeats in most actions
                // below.
                if (!ModelState.IsValid)
                {
                    // Flattens the errors of every bound key into one list of messages; two
                    // failing fields, for example, give two strings, which are then joined with
                    // commas into ErrorMessage.
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    // If the state is invalid but no entry holds a message, execution falls
                    // through to the service call instead of returning 400.
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode =  "S01" });
                }

                // The same result object becomes the response body whether Success is true (200)
                // or false (422), so callers see the service's own details in both cases.
                var result = await WelnoRexOrders.AddOrder(OrderInfo);
                if (!result.Success)
                    return UnprocessableEntity(result);

                return Ok(result);
            }
            catch (Exception)
            {
                // Catching Exception here also catches failures raised inside the service. They
                // are replaced by an ApplicationException that carries only this text and not the
                // original exception, and what the client then receives depends on the app's
                // exception handling.
                throw new ApplicationException($"Getting Errors while Adding Product Data");
            }
        }
        /// <summary>
        /// Exposed at UpdateOrder rather than under its method name. It follows the same validate,
        /// call and Success-to-422 path as AddOrder, passing an UpdateOrderRequest to the service's
        /// UpdateOrder.
        /// </summary>
        [HttpPost]
        [Route("UpdateOrder")]
        public async Task<IActionResult> EditOrder(UpdateOrderRequest OrderInfo)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }

                var result = await WelnoRexOrders.UpdateOrder(OrderInfo);
                if (!result.Success)
                    return UnprocessableEntity(result);

                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while Adding Product Data");
            }
        }

        /// <summary>
        /// Get All Orders
        /// </summary>
        /// <param name="CompanyID"></param>
        /// <returns></returns>
        [HttpGet]
        [Route("GetAllOrder")]
        public async Task<IActionResult> GetOrders(int CompanyID)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }

                // CompanyID comes from the query string, and an absent value binds as 0 and is
                // still passed on. This action checks neither Success nor null, so any result goes
                // back through Ok.
                var result = await WelnoRexOrders.GetOrdersList(CompanyID);

                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while getting order data.");
            }
        }

        [HttpGet]
        [Route("GetOrderByID")]
        public async Task<IActionResult> GetOrderByID(int OrderID)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }

                // OrderID is read from the query like CompanyID in GetOrders, and the result goes
                // back through Ok without a Success or null check.
                var result = await WelnoRexOrders.GetOrderByID(OrderID);

                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while getting order data.");
            }
        }

        /// <summary>
        /// Update Order Dimensions
        /// </summary>
        /// <param name="Dimensions"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("UpdateOrderDimensions")]
        public async Task<IActionResult> EditOrderDimensions(OrderDimensionsRequest Dimensions)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }

                // The controller checks no dimension values itself, so only model validation on
                // OrderDimensionsRequest and the service can reject them; a false Success yields
                // 422 with the result as body.
                var result = await WelnoRexOrders.EditOrderDimensions(Dimensions);
                if (!result.Success)
                    return UnprocessableEntity(result);

                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while Adding Product Data");
            }
        }
        /// <summary>
        /// Bulk Order Status Update By OrderID
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("BulkOrdersUpdate")]
        public async Task<IActionResult> BulkUpdateOrders(BulkUpdateOrderRequest request)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }

                // The whole batch goes through one service call and produces one status code for
                // the request, so a 422 covers the batch as a whole and not each order separately.
                var result = await WelnoRexOrders.BulkUpdateOrders(request);
                if (!result.Success)
                    return UnprocessableEntity(result);

                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while updating bulk orders");
            }
        }
        /// <summary>
        /// Generate Pick List
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("GetMasterPickList")]
        public async Task<IActionResult> PickList(int[] ids)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }

                // The ids array is forwarded as bound, and an empty array is not rejected here but
                // reaches the service as it is; only a false Success turns the reply into 422.
                var result = await WelnoRexOrders.MasterPickList(ids);
                if (!result.Success)
                    return UnprocessableEntity(result);

                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while getting master pick list data.");
            }
        }

       
        /// <summary>
        /// Order Summary Report
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("GetSummaryReport")]
        public async Task<IActionResult> OrdersSummaryReport(int[] ids)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }

                // Follows the same id-array path as the pick list, calling the service's
                // OrderSummary and mapping a false Success to 422.
                var result = await WelnoRexOrders.OrderSummary(ids);
                if (!result.Success)
                    return UnprocessableEntity(result);

                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while getting Orders Summary Report.");
            }
        }
        /// <summary>
        /// Order Packing List Report
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("GetPackingListReport")]
        public async Task<IActionResult> PackingListReport(int[] ids)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }

                // Follows the same id-array path, calling the service's PackingList; the result
                // object is the response body for both 200 and 422.
                var result = await WelnoRexOrders.PackingList(ids);
                if (!result.Success)
                    return UnprocessableEntity(result);

                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while getting Packing List Report.");
            }
        }
        /// <summary>
        /// Order Update Shipping Profile
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("UpdateShippingProfile")]
        public async Task<IActionResult> UpdateShippingProfile(UpdateShippingProfileRequest req)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }

                // The whole UpdateShippingProfileRequest is forwarded unchanged, and a false
                // Success yields 422 with the result as body.
                var result = await WelnoRexOrders.UpdateShippingProfile(req);
                if (!result.Success)
                    return UnprocessableEntity(result);

                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while getting Packing List Report.");
            }
        }
        /// <summary>
        /// Order to check combine order is active
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("CheckCombineOrders")]
        public async Task<IActionResult> CheckCombineOrds(CombineOrderRequest req)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }

                // CheckCombineOrds and CombineOrds bind the same CombineOrderRequest at different
                // routes; this one calls CheckCombineOrders and the next calls CombineOrders, so
                // the route alone decides which service method runs.
                var result = await WelnoRexOrders.CheckCombineOrders(req);
                if (!result.Success)
                    return UnprocessableEntity(result);

                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while combine orders request.");
            }
        }

        /// <summary>
        /// Order Combine Order Request
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("CombineWelnorexOrders")]
        public async Task<IActionResult> CombineOrds(CombineOrderRequest req)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }

                // Uses the same request type as CheckCombineOrders but calls the service's
                // CombineOrders; a false Success yields 422.
                var result = await WelnoRexOrders.CombineOrders(req);
                if (!result.Success)
                    return UnprocessableEntity(result);

                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while combine orders request.");
            }
        }

        /// <summary>
        /// Order Add Combine Order
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("AddCombineOrder")]
        public async Task<IActionResult> AddCombineOrder(AddCombineOrderRequest req)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }

                // Takes an AddCombineOrderRequest, a type separate from the one used by the two
                // combine actions above, and maps a false Success to 422.
                var result = await WelnoRexOrders.AddCombineOrder(req);
                if (!result.Success)
                    return UnprocessableEntity(result);

                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while Adding combine order.");
            }
        }

        /// <summary>
        /// Bulk address verification
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("BulkAddressVerification")]
        public async Task<IActionResult> AddressVerification(int[] ids)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }

                // The whole id array goes to one service call, so the request gets a single status
                // code rather than one per address.
                var result = await WelnoRexOrders.BulkAddressVerification(ids);
                if (!result.Success)
                    return UnprocessableEntity(result);

                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while address verifications.");
            }
        }

        [HttpPost]
        [Route("RateQuote")]
        public async Task<IActionResult> RateQuote(USPSShipmentRequest req)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }

                // RateQuote and GetRate bind the same USPSShipmentRequest but call different
                // service methods, RateQuote here and GetRate below, so the chosen route decides
                // which one runs.
                var result = await WelnoRexOrders.RateQuote(req);
                if (!result.Success)
                    return UnprocessableEntity(result);

                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while address verifications.");
            }
        }

        [HttpPost]
        [Route("GetRate")]
        public async Task<IActionResult> GetRate(USPSShipmentRequest req)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }

                // Same request type as RateQuote, routed to the service's GetRate, with a false
                // Success mapped to 422.
                var result = await WelnoRexOrders.GetRate(req);
                if (!result.Success)
                    return UnprocessableEntity(result);

                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while address verifications.");
            }
        }

        [HttpPost]
        [Route("BuyShipment")]
        public async Task<IActionResult> BuyShipment(BuyShipmentRequest req)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }

                // Routed as BuyShipment but calls the service's BuyEndShipperShipment, so the
                // route name and the service method name differ.
                var result = await WelnoRexOrders.BuyEndShipperShipment(req);
                if (!result.Success)
                    return UnprocessableEntity(result);

                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while Buy shipment.");
            }
        }

        [HttpGet]
        [Route("getLabel")]
        public async Task<IActionResult> PrintLabel()
        {
            try
            {
                // This action has no parameters, so model binding has nothing to validate here.
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }

                // GetLabelURL takes no arguments, so whatever label it returns is chosen entirely
                // inside the service.
                var result = await WelnoRexOrders.GetLabelURL();
                if (!result.Success)
                    return UnprocessableEntity(result);

                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while Buy shipment.");
            }
        }

        [HttpPost]
        [Route("SearchOrders")]
        public async Task<IActionResult> SearchOrders(OrderSearchCriteria req)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }

                // Unlike the Success-checking actions, search results are judged only by null. A
                // null result gives UnprocessableEntity(null), which is a 422 with no body, while
                // any non-null result goes back with 200.
                var result = await WelnoRexOrders.AllOrderSearch(req);
                if (result == null)
                    return UnprocessableEntity(result);

                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while address verifications.");
            }
        }

        [HttpPost]
        [Route("GetOrderSearchHistory")]
        public async Task<IActionResult> GetOrderSearchHistory(SearchHistoryModel mod)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }

                // The same null-only rule as SearchOrders applies, so a non-null history result is
                // always returned through Ok.
                var result = await WelnoRexOrders.SearchOrderHistory(mod);
                if (result == null)
                    return UnprocessableEntity(result);

                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while searching order history .");
            }

        }
        /// <summary>
        /// Get Shipments
        /// </summary>
        /// <param name="GetShipments"></param>
        /// <returns></returns>
        [HttpPost("GetShipment")]
        public async Task<IActionResult> GetShipment([FromBody] GetShipment GetShipments)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }
                else if (GetShipments.StartDate > GetShipments.EndDate)
                {
                    // This check belongs to the else branch, so it runs only when the model state
                    // is valid. A start one day after the end gets this plain-text 400 instead of
                    // a TokenResponse, and equal start and end values pass.
                    return BadRequest("Start Date must be before End Date");
                }
                // As with the search actions, only a null result leads to 422, here with no body.
                var result = await WelnoRexOrders.GetShipment(GetShipments);
                if (result == null)
                    return UnprocessableEntity(result);

                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while getting shipments .");
            }
        }
        /// <summary>
        /// Shipment Refund
        /// </summary>
        /// <param name="Shipmentsid"></param>
        /// <param name="CompanyId"></param>
        /// <param name="UserId"></param>
        /// <param name="IsAdmin"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("RefundShipment")]
        public async Task<IActionResult> RefundShipment(List<string> Shipmentsid, int CompanyId, int UserId, bool IsAdmin)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }

                // The shipment id list, company, user and admin flag are passed to the service
                // unchanged, and only a null result leads to 422.
                var result = await WelnoRexOrders.RefundShipment(Shipmentsid, CompanyId, UserId, IsAdmin);
                if (result == null)
                    return UnprocessableEntity(result);

                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting errors while refund shipment");
            }
        }
        [HttpPost("SaveBulkOrderByCSV")]
        public async Task<IActionResult> SaveBulkOrderByCSV( IFormFile file, int CompanyId, int UserId)
        {
            try
            {
                // The upload skips the ModelState block used elsewhere and checks the file
                // directly; a missing or zero-byte file is rejected before its name is looked at.
                if (file == null || file.Length == 0)
                {
                    return BadRequest("No file uploaded.");
                }
                // EndsWith with a string argument compares case-sensitively, so a name ending in
                // .CSV is rejected; only the file name is checked here, not the content.
                if (!file.FileName.EndsWith(".csv"))
                {
                    return BadRequest("File format must be .csv");
                }
                // The result goes back with 200 whatever it holds, since no Success or null check
                // follows the service call.
                var result = await WelnoRexOrders.SaveBulkOrderByCSV(file,CompanyId,UserId);
                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting errors while save orders by csv");
            }
          
        }
        /// <summary>
        /// Batch Printing
        /// </summary>
        /// <param name="Request"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("BatchPrinting")]
        public async Task<IActionResult> BatchPrinting(BatchPrintingRequest Request)
        {

            try
            {
                if (!ModelState.IsValid)
                {
                    var modelState = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelState.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", modelState) ?? "", ErrorCode = "S01" });
                }
                var result = await WelnoRexOrders.BatchPrinting(Request);
                // Only a null result counts as failure here, giving a 422 with no body; any other
                // result goes back through Ok.
                if (result == null)
                    return UnprocessableEntity(result);
                return Ok(result);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting errors while batch printing");
            }
        }
    }
}
