/*
 * Exposes inventory quantity operations as HTTP endpoints and hands each of them to the single
 * injected IWelnorexQuantity service, which holds the logic, while this class only validates,
 * forwards and maps results. Each action first turns an invalid model state into a 400 carrying a
 * TokenResponse with code S01, then awaits the matching service method. Most actions map a service
 * result whose Success is false to 422 and a true one to 200, but GetPOList,
 * UpdatePOReceiveQuantity and SearchWelnorexQuantity return 200 with whatever the service gave.
 * Any exception inside an action is swapped for an ApplicationException with a fixed message.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Shipping.Controllers
{
    /// <summary>
    /// The [controller] token resolves to the class name without its Controller suffix, so every
    /// route here starts with api/WelnorexQuantity. With [ApiController], complex parameters bind
    /// from the request body and simple ones such as int from the query string. By default an
    /// invalid model is answered with an automatic 400 before the action body runs, so the manual
    /// ModelState checks below take effect when that behaviour is turned off.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class WelnorexQuantityController : ControllerBase
    {
        /// <summary>
        /// This is the only state the controller keeps: it is set once by dependency injection and
        /// used by every action.
        /// </summary>
        private readonly IWelnorexQuantity _quantity;
        public WelnorexQuantityController(IWelnorexQuantity quantity)
        {
            _quantity = quantity;
        }

        /// <summary>
        /// POST api/WelnorexQuantity/IsSKUExist asks the service about the SKU in the request; the
        /// answer travels in the response body, and the 200 or 422 status follows only the Success
        /// flag of the service response.
        /// </summary>
        [HttpPost]
        [Route("IsSKUExist")]
        public async Task<IActionResult> IsSKUExist(IsSKUExistRequest req)
        {
            // The try covers validation and the service call alike, so a failure in either reaches
            // the catch below; the catch blocks in every action work the same way.
            try
            {
                if (!ModelState.IsValid)
                {
                    // Flattens the errors of every bound field into one list of messages; for
                    // example, the two failures "SKU is required" and "CompanyID is invalid" are
                    // later joined as "SKU is required,CompanyID is invalid", with no space after
                    // the comma.
                    var ErrorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    // If the state is invalid but no messages were collected, the action does not
                    // return here and goes on to call the service with the request as bound.
                    if (ErrorMessage.Any())
                        return BadRequest(new TokenResponse
                        { ErrorMessage = string.Join(",", ErrorMessage) ?? "", ErrorCode = "S01" });
                }

                // The service does the lookup; the controller adds no checks of its own on the
                // request fields.
                var response = await _quantity.IsSKUExist(req);
                // Success false becomes 422 Unprocessable Entity with the full service response as
                // its body, so clients still receive its details.
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(response);
            }
            catch (System.Exception)
            {
                // Replaces whatever was thrown with a new ApplicationException whose message is
                // fixed text; the original is not passed as inner exception, so its type and
                // message are not carried by what propagates from here.
                throw new System.ApplicationException("Getting Errors while checking is SKU exist.");
            }
        }

        /// <summary>
        /// POST api/WelnorexQuantity/AddOneQuantity takes its URL segment from the route string,
        /// not the method name AddOne, and sends the single quantity record to AddOneQuantity on
        /// the service.
        /// </summary>
        [HttpPost]
        [Route("AddOneQuantity")]
        public async Task<IActionResult> AddOne(WelnorexQuantityRequest addQuantity)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var ErrorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (ErrorMessage.Any())
                        return BadRequest(new TokenResponse
                        { ErrorMessage = string.Join(",", ErrorMessage) ?? "", ErrorCode = "S01" });
                }

                var response = await _quantity.AddOneQuantity(addQuantity);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(response);
            }
            catch (System.Exception)
            {
                throw new System.ApplicationException("Getting Errors while adding one Quantity.");
            }

        }

        /// <summary>
        /// POST api/WelnorexQuantity/AddPOQuantity passes the whole list from the body to the
        /// service in one call, so the single Success flag of the result decides 200 or 422 for the
        /// batch as a whole.
        /// </summary>
        [HttpPost]
        [Route("AddPOQuantity")]
        public async Task<IActionResult> AddPO(List<WelnorexQuantityRequest> addPOList)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var ErrorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (ErrorMessage.Any())
                        return BadRequest(new TokenResponse
                        { ErrorMessage = string.Join(",", ErrorMessage) ?? "", ErrorCode = "S01" });
                }

                var response = await _quantity.AddPOQuantity(addPOList);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(response);
            }
            catch (System.Exception)
            {
                throw new System.ApplicationException("Getting Errors while adding one Quantity.");
            }

        }

        /// <summary>
        /// GET api/WelnorexQuantity/GetAllQuantity reads companyID from the query string and hands
        /// it to the service unchanged.
        /// </summary>
        [HttpGet]
        [Route("GetAllQuantity")]
        public async Task<IActionResult> GetAllQuantityList(int companyID)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var ErrorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (ErrorMessage.Any())
                        return BadRequest(new TokenResponse
                        { ErrorMessage = string.Join(",", ErrorMessage) ?? "", ErrorCode = "S01" });
                }

                var response = await _quantity.GetAllQuantity(companyID);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(response);
            }
            catch (System.Exception)
            {
                throw new System.ApplicationException("Getting Errors while getting Quantity list.");
            }
        }

        /// <summary>
        /// POST api/WelnorexQuantity/GetQuantityHistory takes its filter from the body, so it is a
        /// POST even though it only fetches data.
        /// </summary>
        [HttpPost]
        [Route("GetQuantityHistory")]
        public async Task<IActionResult> GetQuantityHistory(QuantityHistoryRequest request)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var ErrorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (ErrorMessage.Any())
                        return BadRequest(new TokenResponse
                        { ErrorMessage = string.Join(",", ErrorMessage) ?? "", ErrorCode = "S01" });
                }

                var response = await _quantity.GetQuantityHistory(request);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(response);
            }
            catch (System.Exception)
            {
                throw new System.ApplicationException("Getting Errors while getting Quantity list.");
            }
        }

        /// <summary>
        /// GET api/WelnorexQuantity/GetQuantityByID reads Id from the query string, passes it to
        /// the service unchanged, and again maps the Success flag to 200 or 422.
        /// </summary>
        [HttpGet]
        [Route("GetQuantityByID")]
        public async Task<IActionResult> GetQuantityByID(int Id)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var ErrorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (ErrorMessage.Any())
                        return BadRequest(new TokenResponse
                        { ErrorMessage = string.Join(",", ErrorMessage) ?? "", ErrorCode = "S01" });
                }

                var response = await _quantity.GetQuantityByID(Id);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(response);
            }
            catch (System.Exception)
            {
                throw new System.ApplicationException("Getting Errors while getting Quantity.");
            }
        }

        /// <summary>
        /// POST api/WelnorexQuantity/UpdateQuantity is routed as POST rather than PUT, and the body
        /// request goes straight to the service.
        /// </summary>
        [HttpPost]
        [Route("UpdateQuantity")]
        public async Task<IActionResult> UpdateQuantity(UpdateQuantityRequest request)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var ErrorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (ErrorMessage.Any())
                        return BadRequest(new TokenResponse
                        { ErrorMessage = string.Join(",", ErrorMessage) ?? "", ErrorCode = "S01" });
                }

                var response = await _quantity.UpdateQuantity(request);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(response);
            }
            catch (System.Exception)
            {
                throw new System.ApplicationException("Getting Errors while updating Quantity.");
            }
        }

        /// <summary>
        /// POST api/WelnorexQuantity/AddTransfer takes its URL from the route string, not the
        /// action name AddTransferQuantity, and calls AddTransfer on the service.
        /// </summary>
        [HttpPost]
        [Route("AddTransfer")]
        public async Task<IActionResult> AddTransferQuantity(AddTransferRequest request)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var ErrorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (ErrorMessage.Any())
                        return BadRequest(new TokenResponse
                        { ErrorMessage = string.Join(",", ErrorMessage) ?? "", ErrorCode = "S01" });
                }

                var response = await _quantity.AddTransfer(request);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(response);
            }
            catch (System.Exception)
            {
                throw new System.ApplicationException("Getting Errors while Add transfer request.");
            }
        }

        /// <summary>
        /// POST api/WelnorexQuantity/AddReceiveInventory forwards the body to ReceiveInventory on
        /// the service.
        /// </summary>
        [HttpPost]
        [Route("AddReceiveInventory")]
        public async Task<IActionResult> AddReceiveInventory(ReceiveInventoryRequest request)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var ErrorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (ErrorMessage.Any())
                        return BadRequest(new TokenResponse
                        { ErrorMessage = string.Join(",", ErrorMessage) ?? "", ErrorCode = "S01" });
                }

                var response = await _quantity.ReceiveInventory(request);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(response);
            }
            catch (System.Exception)
            {
                throw new System.ApplicationException("Getting Errors while Add receive inventory request.");
            }
        }

        /// <summary>
        /// POST api/WelnorexQuantity/GetPOList has no Success check, unlike most actions, so every
        /// completed service call yields 200 and any failure reported inside the response body is
        /// left for the client to read.
        /// </summary>
        [HttpPost]
        [Route("GetPOList")]
        public async Task<IActionResult> GetPOList(GetPOListRequest request)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var ErrorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (ErrorMessage.Any())
                        return BadRequest(new TokenResponse
                        { ErrorMessage = string.Join(",", ErrorMessage) ?? "", ErrorCode = "S01" });
                }

                var response = await _quantity.GetPOList(request);
                return Ok(response);
            }
            catch (System.Exception)
            {
                throw new System.ApplicationException("Getting Errors while getting PO list.");
            }
        }

        /// <summary>
        /// POST api/WelnorexQuantity/UpdatePOReceiveQuantity takes a ReceiveInventoryList and calls
        /// UpdateInventoryQuantity; like GetPOList, it answers 200 whenever the service call
        /// completes without throwing.
        /// </summary>
        [HttpPost]
        [Route("UpdatePOReceiveQuantity")]
        public async Task<IActionResult> UpdatePOReceiveQuantity(ReceiveInventoryList request)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var ErrorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (ErrorMessage.Any())
                        return BadRequest(new TokenResponse
                        { ErrorMessage = string.Join(",", ErrorMessage) ?? "", ErrorCode = "S01" });
                }

                var response = await _quantity.UpdateInventoryQuantity(request);

                return Ok(response);
            }
            catch (System.Exception)
            {
                throw new System.ApplicationException("Getting Errors while updating receive inventory!");
            }
        }

        /// <summary>
        /// DELETE api/WelnorexQuantity/DeletePOQuantity reads Id from the query string and removes
        /// one quantity record through the service.
        /// </summary>
        [HttpDelete]
        [Route("DeletePOQuantity")]
        public async Task<IActionResult> DeleteQuantityByID(int Id)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var ErrorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (ErrorMessage.Any())
                        return BadRequest(new TokenResponse
                        { ErrorMessage = string.Join(",", ErrorMessage) ?? "", ErrorCode = "S01" });
                }

                var response = await _quantity.DeleteQuantityByID(Id);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(response);
            }
            catch (System.Exception)
            {
                throw new System.ApplicationException("Getting Errors while Bulk Delete Quantity.");
            }
        }

        /// <summary>
        /// DELETE api/WelnorexQuantity/BulkDeleteQuantity sends all ids to the service in one
        /// BulkDelete call, so one Success flag decides 200 or 422 for the whole set.
        /// </summary>
        [HttpDelete]
        [Route("BulkDeleteQuantity")]
        public async Task<IActionResult> BulkDeleteQuantities(int[] ids)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var ErrorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (ErrorMessage.Any())
                        return BadRequest(new TokenResponse
                        { ErrorMessage = string.Join(",", ErrorMessage) ?? "", ErrorCode = "S01" });
                }

                var response = await _quantity.BulkDelete(ids);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(response);
            }
            catch (System.Exception)
            {
                throw new System.ApplicationException("Getting Errors while Bulk Delete Quantity.");
            }
        }

        /// <summary>
        /// POST api/WelnorexQuantity/CreateProduct sends product creation through the same service,
        /// with the usual 200 or 422 mapping.
        /// </summary>
        [HttpPost]
        [Route("CreateProduct")]
        public async Task<IActionResult> CreateProduct(CreateProdRequest request)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var ErrorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (ErrorMessage.Any())
                        return BadRequest(new TokenResponse
                        { ErrorMessage = string.Join(",", ErrorMessage) ?? "", ErrorCode = "S01" });
                }

                var response = await _quantity.CreateProduct(request);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(response);
            }
            catch (System.Exception)
            {
                throw new System.ApplicationException("Getting Errors while creating product.");
            }
        }
        
        /// <summary>
        /// POST api/WelnorexQuantity/SearchWelnorexQuantity returns the service result with 200
        /// without checking Success, as GetPOList does.
        /// </summary>
        [HttpPost]
        [Route("SearchWelnorexQuantity")]
        public async Task<IActionResult> SearchWelnorexQuantity(SearchWelnorexQuantiyRequest request)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var ErrorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (ErrorMessage.Any())
                        return BadRequest(new TokenResponse
                        { ErrorMessage = string.Join(",", ErrorMessage) ?? "", ErrorCode = "S01" });
                }

                var response = await _quantity.SearchWelnorexQuantity(request);
                return Ok(response);
            }
            catch (System.Exception)
            {
                throw new System.ApplicationException("Getting Errors while creating product.");
            }
        }


    }
}
