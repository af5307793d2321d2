/*
 * Exposes HTTP POST endpoints under api/PrintersandScales that save and read printer and scale
 * settings by passing the bound request body to the injected IPrintersandScales service. Each
 * action wraps its service call in one try/catch, so a service exception becomes a logged error
 * and a bare 500 response.
 */
using Microsoft.AspNetCore.Mvc;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace Shipping.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class PrintersandScalesController : ControllerBase
    {
        public PrintersandScalesController(IPrintersandScales IPrintersandScales, Microsoft.Extensions.Logging.ILogger<PrintersandScalesController> logger)
        {
            _IPrintersandScales = IPrintersandScales;
            _logger = logger;
        }

        private readonly IPrintersandScales _IPrintersandScales;
        private readonly Microsoft.Extensions.Logging.ILogger<PrintersandScalesController> _logger;


        /// <summary>
        /// The full path is api/PrintersandScales/SavePrintersAndScales; the service's BaseResponse
        /// is returned as-is with 200, whatever its contents.
        /// </summary>
        [HttpPost("SavePrintersAndScales")]
        public async Task<IActionResult> SavePrintersAndScales([FromBody] PrintersandScalesRequest request)
        {
            try
            {
                if (ModelState.IsValid)
                {
                    BaseResponse baseResponse = await _IPrintersandScales.Save(request);
                    return Ok(baseResponse);
                }
                // An invalid model yields a 400 with no body, and the service is not called.
                return BadRequest();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error saving printers and scales");
                return StatusCode(500);
            }
        }

        /// <summary>
        /// This read uses POST so the lookup criteria arrive in the JSON body.
        /// </summary>
        [HttpPost("GetPrintersAndScales")]
        public async Task<IActionResult> GetPrintersAndScales([FromBody] GetPrintersandScalesRequest _Request)
        {
            try
            {
                if (ModelState.IsValid)
                {
                    PrintersandScales result = await _IPrintersandScales.Get(_Request);
                    return Ok(result);
                }
                return BadRequest();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error getting printers and scales");
                return StatusCode(500);
            }
        }
    }
}
