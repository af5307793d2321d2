/*
 * Exposes end-of-day shipping endpoints that pass their parameters to the injected IEOD service
 * and return its result as 200 OK. Every action first checks ModelState. When binding produced
 * error messages, the action answers 400 with a TokenResponse carrying code S01 and does not call
 * the service. The USPS scan form, shipment count and history actions replace any service
 * exception with an ApplicationException holding a fixed message. The FedEx close lets service
 * exceptions pass through unchanged. The only state is the service reference set in the
 * constructor.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.IdentityModel.Tokens;
using System.IdentityModel.Tokens.Jwt;
using Shipping.Interfaces;
using Shipping.Responses;
using Shipping.Requests;

namespace Shipping.Controllers
{
    /// <summary>
    /// The [controller] token resolves to the class name without its Controller suffix, so these
    /// actions sit under api/EOD.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class EODController : ControllerBase
    {
        #region Constructor
        /// <summary>
        /// Set once through dependency injection and read by every action below.
        /// </summary>
        private readonly IEOD _IEOD;
        public EODController(IEOD Ieod)
        {
            _IEOD = Ieod;
        }
        #endregion

        /// <summary>
        /// Create Scan Form for Usps carrier
        /// </summary>
        /// <param name="UserId"></param>
        /// <param name="CompanyId"></param>
        /// <param name="CarrierCode"></param>
        /// <returns></returns>
        [HttpPost("CreateUSPSScanForm")]
        public async Task<IActionResult> CreateUSPSScanForm(int UserId, int CompanyId, int CarrierCode = 2)
        {
            // The catch discards the original exception, so callers see only the fixed message
            // thrown below.
            try
            {
                if (!ModelState.IsValid)
                {
                    // Gathers the error messages from every bound value; for example, two failures
                    // "A" and "B" become the ErrorMessage "A,B".
                    var modelStateErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    // An invalid state that carries no messages falls through and still reaches
                    // the service.
                    if (modelStateErrors.Any())
                    {
                        return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", modelStateErrors) ?? "", ErrorCode = "S01" });
                    }
                }
                // CarrierCode is 2 whenever the caller omits it.
                var USPSScanFormResponse = await _IEOD.CreateUSPSScanForm(UserId, CompanyId, CarrierCode);
                return Ok(USPSScanFormResponse);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while creating scan form for usps");
            }
        }

        /// <summary>
        /// Return Shipment count for Usps Scan Form
        /// </summary>
        /// <param name="CompanyId"></param>
        /// <param name="CarrierCode"></param>
        /// <returns></returns>
        [HttpGet("ShipmentCount")]
        public async Task<IActionResult> ShipmentCountForUSPSScanForm(int CompanyId, int CarrierCode = 2)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelStateErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelStateErrors.Any())
                    {
                        return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", modelStateErrors) ?? "", ErrorCode = "S01" });
                    }
                }
                // Only CompanyId and CarrierCode reach the service, with the same default of 2 for
                // the carrier.
                var ShipmentCountResponse = await _IEOD.ShipmentCount(CompanyId, CarrierCode);
                return Ok(ShipmentCountResponse);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while getting shipments count for usps scan form");
            }
        }

        /// <summary>
        /// FedEx Ground End Of Day Close
        /// </summary>
        /// <param name="Request"></param>
        /// <returns></returns>
        [HttpPost("FedExGroundEndOfDayClose")]
        public async Task<IActionResult> FedExGroundEndOfDayClose(FedExGroundEndofDayRequest Request)
        {
            // This action has no try/catch, so a service exception surfaces with its own type and
            // message.
            if (!ModelState.IsValid)
            {
                var modelStateErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                if (modelStateErrors.Any())
                {
                    return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", modelStateErrors) ?? "", ErrorCode = "S01" });
                }
            }
            var FedExGroundEndofDayMasterResponse = await _IEOD.FedExGroundEndOfDayClose(Request);
            return Ok(FedExGroundEndofDayMasterResponse);
        }

        /// <summary>
        /// End of day scan form history
        /// </summary>
        /// <param name="_Request"></param>
        /// <returns></returns>
        [HttpPost("EODHistory")]
        public async Task<IActionResult> EODHistory(EODHistoryRequest _Request)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var modelStateErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (modelStateErrors.Any())
                    {
                        return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", modelStateErrors) ?? "", ErrorCode = "S01" });
                    }
                }
                // The bound request object is handed to the service as is, and its response is
                // returned unchanged.
                var EODHistoryResponse = await _IEOD.EODHistory(_Request);
                return Ok(EODHistoryResponse);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while getting  usps scan form history");
            }
        }

    }
}
