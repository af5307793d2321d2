/*
 * Serves order-queue records over HTTP, handing each request to the injected IOrderQueue service
 * and turning its result into a response. Add, update and delete first report model-validation
 * messages as a BadRequest, then return 422 or 200 based on the service's Success flag. The list
 * action waits on the service and reshapes each record into a dynamic object carrying a 1-based
 * queue position.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Shipping.Models;
using Shipping.Interfaces;
using Shipping.Responses;
using System.Dynamic;

namespace Shipping.Controllers
{
    /// <summary>
    /// The action name forms the last route segment, so the add endpoint is reached as
    /// api/OrderQueue/AddInfo.
    /// </summary>
    [Route("api/[controller]/[action]")]
    [ApiController]
    public class OrderQueueController : BaseApiController
    {
        #region Properties
        private readonly IOrderQueue OQueue;
        #endregion Properties

        #region Constructor
        public OrderQueueController(IOrderQueue oQueue)
        {
            OQueue = oQueue;
        }
        #endregion Constructor

        #region AddInfo
        [HttpPost]
        public async Task<IActionResult> AddInfo(OrderQueue req)
        {
            // An invalid model state that yields no error messages falls through to the service
            // call.
            if (!ModelState.IsValid)
            {
                var errorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                if (errorMessage.Any())
                {
                    // All validation messages are joined with commas, so two errors "A" and "B"
                    // give "A,B", tagged with code S01.
                    return BadRequest(new TokenResponse { ErrorMessage = "" + string.Join(",", errorMessage), ErrorCode = "S01" });
                }
            }
            var status = await OQueue.AddInfo(req);
            // A failed result is sent back as 422 with the service's own status object as the
            // body, so callers see its details.
            if (!status.Success) { return UnprocessableEntity(status); }
            return Ok(status);
        }
        #endregion AddInfo
        #region Update Info
        [HttpPost]
        public async Task<IActionResult> UpdateInfo(OrderQueue req)
        {
            if (!ModelState.IsValid)
            {
                var errorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                if (errorMessage.Any())
                {
                    return BadRequest(new TokenResponse { ErrorMessage = "" + string.Join(",", errorMessage), ErrorCode = "S01" });
                }
            }
            var status = await OQueue.UpdateInfo(req);
            if (!status.Success) { return UnprocessableEntity(status); }
            return Ok(status);
        }
        #endregion Update Info
        #region Delete Info
        /// <summary>
        /// The ID comes from the path segment after the action name.
        /// </summary>
        [HttpDelete("{ID}")]
        public async Task<IActionResult> DeleteInfo(int ID)
        {
            if (!ModelState.IsValid)
            {
                var errorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                if (errorMessage.Any())
                {
                    return BadRequest(new TokenResponse { ErrorMessage = "" + string.Join(",", errorMessage), ErrorCode = "S01" });
                }
            }
            var status = await OQueue.DeleteInfo(ID);
            if (!status.Success) { return UnprocessableEntity(status); }
            return Ok(status);
        }
        #endregion Delete Info

        #region GetAllInfo
        /// <summary>
        /// The template expects two integers separated by a comma in one segment, for example
        /// GetAllInfo/5,12.
        /// </summary>
        [HttpGet("{UserID},{CompanyID}")]
        
        public IActionResult GetAllInfo(int UserID,int CompanyID)
        {
            if (!ModelState.IsValid)
            {
                var errorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                if (errorMessage.Any())
                {
                    return BadRequest(new TokenResponse { ErrorMessage = "" + string.Join(",", errorMessage), ErrorCode = "S01" });
                }
            }
            // The action is synchronous, so Result waits for the service task before the records
            // are reshaped.
            var categories = OQueue.GetAllInfo(UserID, CompanyID).Result;
            dynamic values  = new List<ExpandoObject>();
            for (int i = 0; i < categories.Count; i++)
            {
                // The property names set here become the JSON keys, in the camelCase shown.
                dynamic values1 = new ExpandoObject();
                values1.id = categories[i].ID;
                // queueID is the record's position in the returned list, not a stored value: the
                // first record gets 1 and the third gets 3.
                values1.queueID = i + 1;
                values1.name = categories[i].Name;
                values1.companyID = categories[i].CompanyID;
                values1.isDefault = categories[i].IsDefault;
                values1.isDeleted = categories[i].IsDeleted;
                values1.isNormalDisplay = categories[i].IsNormalDisplay;
                values1.shippingProfileID = categories[i].ShippingProfileID;
                values1.userID = categories[i].UserID;
                values1.wareHouseID = categories[i].WareHouseID;
                values.Add(values1);
            }
            return Ok(values);
        }
        #endregion GetAllInfo
    }
}
