/*
 * Exposes HTTP endpoints under api/PrintersandScalesLogos that upload, delete and list logos
 * through the injected IPrintersandScalesLogos service. Each action checks its input before
 * calling the service, returning 400 with a message on bad input. It also catches any exception,
 * logs it and returns 500 with a fixed message instead of the exception text.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Shipping.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class PrintersandScalesLogosController : ControllerBase
    {
        public PrintersandScalesLogosController(IPrintersandScalesLogos IPrintersandScalesLogos, Microsoft.Extensions.Logging.ILogger<PrintersandScalesLogosController> logger)
        {
            _IPrintersandScalesLogos = IPrintersandScalesLogos;
            _logger = logger;
        }

        private readonly IPrintersandScalesLogos _IPrintersandScalesLogos;
        private readonly Microsoft.Extensions.Logging.ILogger<PrintersandScalesLogosController> _logger;


        /// <summary>
        /// The request is bound from form data, so the logo arrives as a multipart upload in
        /// request.File.
        /// </summary>
        [HttpPost("SaveLogo")]
        public async Task<IActionResult> SaveLogo([FromForm] PrintersandScalesLogosRequest request)
        {
            try
            {
                // A missing file and a zero-byte file are both rejected here before the service
                // sees them; this file check is the action's only input check, since ModelState is
                // not consulted.
                if (request.File == null || request.File.Length == 0)
                {
                    return BadRequest("Please provide a valid file.");
                }

                BaseResponse baseResponse = await _IPrintersandScalesLogos.Save(request);
                return Ok(baseResponse);

            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error saving logo");
                return StatusCode(500, "An error occurred while saving the logo.");
            }
        }

        /// <summary>
        /// The id comes from the path, e.g. DELETE api/PrintersandScalesLogos/7 gives LogoId 7.
        /// </summary>
        [HttpDelete("{LogoId}")]
        public async Task<IActionResult> DeleteLogo(int LogoId)
        {
            try
            {
                // Zero and negative ids, e.g. -3, get a 400 without reaching the service; any
                // positive id is passed on.
                if (LogoId > 0)
                {
                    BaseResponse baseResponse = await _IPrintersandScalesLogos.Delete(LogoId);
                    return Ok(baseResponse);
                }
                return BadRequest("Please enter a valid LogoId");
            }
            catch (Exception ex)
            {
                // LogoId fills the {LogoId} placeholder, so the failing id is kept as a structured
                // log value.
                _logger.LogError(ex, "Error deleting logo {LogoId}", LogoId);
                return StatusCode(500, "An error occurred while deleting the logo.");
            }
        }

        /// <summary>
        /// Listing uses POST so the BaseRequest criteria travel in the body; the returned sequence
        /// is sent as the 200 response.
        /// </summary>
        [HttpPost("GetLogos")]
        public async Task<IActionResult> GetLogos([FromBody] BaseRequest _Request)
        {
            try
            {
                if (ModelState.IsValid)
                {
                    IEnumerable<PrintersandScalesLogos> result = await _IPrintersandScalesLogos.GetLogos(_Request);
                    return Ok(result);
                }
                return BadRequest();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error fetching logos");
                return StatusCode(500, "An error occurred while fetching the logos.");
            }
        }
    }
}
