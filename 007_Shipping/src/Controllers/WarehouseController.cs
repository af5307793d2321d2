/*
 * Exposes warehouse add, fetch, list, view, update and delete operations as HTTP endpoints, each
 * handing its bound input to an injected IInventoryManagement service. Every action takes the same
 * path: inspect model state, await one service call, then turn the result into a status code. The
 * add, fetch, delete and update actions read the result as a BaseResponse and send 422 with it
 * when Success is false, or 200 otherwise. The list and view actions return 200 with the result
 * unchecked. Every action wraps this in try/catch and replaces any exception with an
 * ApplicationException carrying a fixed message.
 */
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;

namespace Shipping.Controllers
{
    /// <summary>
    /// The [controller] token resolves to "Warehouse", so each action is reached at api/Warehouse/
    /// followed by its own Route value.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class WarehouseController : BaseApiController
    {
        /// <summary>
        /// Set once from dependency injection and only read afterwards; all warehouse work goes
        /// through this service.
        /// </summary>
        private readonly IInventoryManagement InventoryManagement;
        public WarehouseController(IInventoryManagement Inventory)
        {
            this.InventoryManagement = Inventory;
        }

        [HttpPost]
        [Route("AddWarehouse")]
        public async Task<IActionResult> AddWarehouse(WarehouseRequest warehouseInfo)
        {
            try
            {
                // All field errors are flattened and comma-joined into one message. For example,
                // "Name required" and "City required" become "Name required,City required", which
                // is returned as 400 with code S01 before the service is called.
                if (!ModelState.IsValid)
                {
                    List<string> errors = ModelState.Values.SelectMany(x => x.Errors).Select(c => c.ErrorMessage).ToList();
                    if (errors.Any())
                    {
                        return BadRequest(new TokenResponse() { ErrorMessage = String.Join(",", errors)  ?? "", ErrorCode = "S01" });
                    }
                }

                // warehouseInfo is a complex type, so under ApiController it binds from the JSON
                // body.
                var lst = await InventoryManagement.AddWarehouse(warehouseInfo);
                // Reading the result as BaseResponse gives access to Success. The same object is
                // sent either way, as 422 on failure or as 200 on success.
                var response = lst as BaseResponse;
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(lst);

            }
            catch (Exception)
            {
                // The caught exception is not attached to the new one, so callers see only this
                // fixed text.
                throw new System.ApplicationException("Getting Errors while Adding Warehouse Data");
            }


        }

        /// <summary>
        /// warehouseId is a simple type, so it binds from the query string, as in
        /// GetWarehouseByID?warehouseId=5.
        /// </summary>
        [HttpGet]
        [Route("GetWarehouseByID")]
        public async Task<IActionResult> GetWarehouseByID(int warehouseId)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errors = ModelState.Values.SelectMany(x => x.Errors).Select(c => c.ErrorMessage).ToList();
                }
                var lst = await InventoryManagement.GetWarehouseByID(warehouseId);
                var response = lst as BaseResponse;
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(lst);
            }

            catch (Exception ex)
            {
                // ex.ToString() appends the caught exception's type, message and stack trace to
                // the fixed text.
                throw new System.ApplicationException("Getting Errors while fetching Warehouse." + ex.ToString());
            }
        }
        [HttpGet]
        [Route("GetWarehouseList")]
        public async Task<IActionResult> GetWarehouseList(int CompanyID)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errors = ModelState.Values.SelectMany(x => x.Errors).Select(c => c.ErrorMessage).ToList();
                    if (errors.Any())
                    {
                        return BadRequest(new TokenResponse() { ErrorMessage = String.Join(",", errors) ?? "", ErrorCode = "S01" });
                    }
                }

                // The list comes back as 200 as the service shaped it, without the Success check
                // that the single-item actions apply.
                var lst = await InventoryManagement.GetWarehouseList(CompanyID);
               
                return Ok(lst);
            }
            catch (Exception ex)
            {
                throw new System.ApplicationException("Getting Errors while fetching Warehouse Data." + ex.ToString());
            }


        }
        /// <summary>
        /// Although this is a POST, id binds from the query string because it is a simple type. The
        /// body is not read.
        /// </summary>
        [HttpPost]
        [Route("DeleteWarehouseByID")]
        public async Task<IActionResult> DeleteWarehouseByID(int id)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errors = ModelState.Values.SelectMany(x => x.Errors).Select(c => c.ErrorMessage).ToList();
                    if (errors.Any())
                    {
                        return BadRequest(new TokenResponse() { ErrorMessage = String.Join(",", errors) ?? "", ErrorCode = "S01" });
                    }
                }
                // The Success flag separates a delete the service refused (422) from one it
                // completed (200).
                var lst = await InventoryManagement.DeleteWarehouseById(id);
                var response = lst as BaseResponse;
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(lst);

            }
            catch (Exception)
            {
                throw new System.ApplicationException("Getting Errors while Deleting Warehouse Data");
            }
        }
        [HttpPost]
        [Route("UpdateWarehouse")]
        public async Task<IActionResult> UpdateWarehouse(WarehouseRequest mod)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errors = ModelState.Values.SelectMany(x => x.Errors).Select(c => c.ErrorMessage).ToList();
                    if (errors.Any())
                    {
                        return BadRequest(new TokenResponse() { ErrorMessage = String.Join(",", errors) ?? "", ErrorCode = "S01" });
                    }
                }
                // mod binds from the JSON body and goes to the service unchanged. The service
                // alone decides which warehouse the request updates.
                var lst = await InventoryManagement.UpdateWarehouse(mod);
                var response = lst as BaseResponse;
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(lst);

            }
            catch (Exception)
            {
                throw new System.ApplicationException("Getting Errors while updating warehouse Data");
            }

        }
        [HttpGet]
        [Route("GetWarehouseView")]
        public async Task<IActionResult> GetWarehouseView(int CompanyID)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errors = ModelState.Values.SelectMany(x => x.Errors).Select(c => c.ErrorMessage).ToList();
                    if (errors.Any())
                    {
                        return BadRequest(new TokenResponse() { ErrorMessage = String.Join(",", errors) ?? "", ErrorCode = "S01" });
                    }
                }

                // This uses WarehouseView rather than GetWarehouseList, although both take only
                // the company id. The result is returned as 200 without inspection.
                var lst = await InventoryManagement.WarehouseView(CompanyID);

                return Ok(lst);
            }
            catch (Exception ex)
            {
                throw new System.ApplicationException("Getting Errors while fetching Warehouse Data." + ex.ToString());
            }


        }
    }
}
