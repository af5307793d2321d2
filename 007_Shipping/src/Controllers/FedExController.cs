/*
 * Exposes the FedEx operations of the shipping system over HTTP: storing, listing, updating and
 * deleting a company's FedEx account settings, getting an OAuth token, checking addresses and
 * postal codes, quoting rates and creating shipments. Every action follows the same path: it
 * checks the bound model state, hands the request to the injected IFedExService and turns the
 * result into an HTTP response. The service reference is the only state the actions share. Some
 * actions turn a failed result into a 422 response, while others return 200 with whatever the
 * service gives back.
 */
using Shipping.Interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Shipping.Requests;
using Shipping.Responses;
using Shipping.Models;
using Shipping.Models.FedExModel;

namespace Shipping.Controllers
{
  /// <summary>
  /// The "[controller]" token becomes "FedEx", and each action's own route is appended to it, so
  /// AddFedExConfiguration answers POST api/FedEx/AddFedEx.
  /// </summary>
  [Route("api/[controller]")]
  [ApiController]
  public class FedExController : BaseApiController
  {
    /// <summary>
    /// The constructor sets this once from dependency injection, and every action hands its work to
    /// it; the controller keeps no other state between requests.
    /// </summary>
    private readonly IFedExService Fedex;
    public FedExController(IFedExService fedex)
    {
      Fedex = fedex;
    }

      /// <summary>
      /// Stores new FedEx account settings. A result whose Success is false comes back as 422 with
      /// the same result object as its body, so the caller sees the service's own failure details;
      /// otherwise the response is 200.
      /// </summary>
      [HttpPost]
      [Route("AddFedEx")]
      public async Task<IActionResult> AddFedExConfiguration([FromBody] FedExRequest req)
      {
          // The same check opens every action here: all model-binding error messages are flattened
          // into one comma-joined string under code "S01". For example, the two errors "Name is
          // required" and "Key is invalid" become "Name is required,Key is invalid" in a 400
          // response.
          if (!ModelState.IsValid)
          {
              var AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
              if (AllErrors.Any())
              {
                  return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
              }
          }
          var result = await Fedex.AddFedExInfo(req);
          if (!result.Success)
          {
              return UnprocessableEntity(result);
          }
          return Ok(result);
      }

      /// <summary>
      /// companyID is a simple type, so it is read from the query string, as in
      /// api/FedEx/GetFedExAccountList?companyID=5.
      /// </summary>
      [HttpGet]
      [Route("GetFedExAccountList")]
      public async Task<IActionResult> GetFedExList(int companyID)
      {
          if (!ModelState.IsValid)
          {
              var AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
              if (AllErrors.Any())
              {
                  return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
              }
          }
          // Nothing is checked on the list before it is returned, so an empty list also comes back
          // as 200.
          List<FedEx> result = await Fedex.GetFedExList(companyID);
          return Ok(result);
      }

      /// <summary>
      /// Same flow as AddFedExConfiguration, with a separate request type that the service reads
      /// for the update.
      /// </summary>
      [HttpPost]
      [Route("UpdateFedEx")]
      public async Task<IActionResult> UpdateFedExConfiguration([FromBody] UpdateFedExRequest req)
      {
          if (!ModelState.IsValid)
          {
              var AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
              if (AllErrors.Any())
              {
                  return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
              }
          }
          var result = await Fedex.UpdateFedExInfo(req);
          if (!result.Success)
          {
              return UnprocessableEntity(result);
          }
          return Ok(result);
      }

      /// <summary>
      /// The account to delete is sent in a POST body rather than through an HTTP DELETE, and a
      /// result whose Success is false maps to 422.
      /// </summary>
      [HttpPost]
      [Route("DeleteFedEx")]
      public async Task<IActionResult> DeleteFedExConfiguration([FromBody] DeleteFedExRequest req)
      {
          if (!ModelState.IsValid)
          {
              var AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
              if (AllErrors.Any())
              {
                  return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
              }
          }
          var result = await Fedex.DeleteFedExAccount(req);
          if (!result.Success)
          {
              return UnprocessableEntity(result);
          }
          return Ok(result);
      }

      /// <summary>
      /// Lists the company's accounts in the SelectFedexAccount shape, taken from FedexListingView
      /// rather than from GetFedExList, and returns 200 without checking the list.
      /// </summary>
      [HttpGet]
      [Route("GetFedExView")]
      public async Task<IActionResult> GetFedExAccountsView(int companyID)
      {
          if (!ModelState.IsValid)
          {
              var AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
              if (AllErrors.Any())
              {
                  return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
              }
          }
          List<SelectFedexAccount> result = await Fedex.FedexListingView(companyID);
          return Ok(result);
      }


      /// <summary>
      /// Takes no input, so the model-state check has nothing bound to test; the service's token
      /// result is passed through as 200 with no success check.
      /// </summary>
      [HttpPost]
      [Route("FedexOAuthToken")]
      public async Task<IActionResult> FedexOAuthToken()
      {
          if (!ModelState.IsValid)
          {
              var AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
              if (AllErrors.Any())
              {
                  return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
              }
          }
          var result = await Fedex.FedexOAuthToken();
          return Ok(result);
      }


      /// <summary>
      /// Takes the same FedExRequest type as AddFedExConfiguration but sends it to ValidateAddress,
      /// and the outcome is always returned as 200.
      /// </summary>
      [HttpPost]
      [Route("FedexAddressValidation")]
      public async Task<IActionResult> FedexAddressValidation([FromBody] FedExRequest req)
      {
          if (!ModelState.IsValid)
          {
              var AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
              if (AllErrors.Any())
              {
                  return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
              }
          }
          var result = await Fedex.ValidateAddress(req);
          return Ok(result);
      }


      /// <summary>
      /// Postal-code checks have their own request type; as with address validation, the service
      /// result goes back as 200 whatever it holds.
      /// </summary>
      [HttpPost]
      [Route("FedexPostalCodeValidation")]
      public async Task<IActionResult> PostalCodeValidation([FromBody] FedExPostalCodeRequest req)
      {
          if (!ModelState.IsValid)
          {
              var AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
              if (AllErrors.Any())
              {
                  return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
              }
          }
          var result = await Fedex.ValidatePostalCode(req);
          return Ok(result);
      }

      /// <summary>
      /// This overload and the one under the CreateOneRateShipment route share a method name, which
      /// C# allows because their parameter types differ; the two routes keep them apart for HTTP.
      /// </summary>
      [HttpPost]
      [Route("FedexOneRateShipment")]
      public async Task<IActionResult> CreateOneRateShipment([FromBody]FedExCreateOneRateShipment req)
      {
          if (!ModelState.IsValid)
          {
              var AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
              if (AllErrors.Any())
              {
                  return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
              }
          }
          // Fedex.CreateShipment is also called by the batch action at the end of this class with
          // a FedExBatchShipmentRequest; the argument's compile-time type decides which service
          // method runs.
          var result = await Fedex.CreateShipment(req);
          if (!result.Success)
          {
              return UnprocessableEntity(result);
          }
          return Ok(result);
      }

      /// <summary>
      /// Rate quotes follow the add/update pattern: a failed result comes back as 422, a successful
      /// one as 200.
      /// </summary>
      [HttpPost]
      [Route("FedExRateQuote")]
      public async Task<IActionResult> FedExRateAndShipment([FromBody] FedExRatesRequest req)
      {
          if (!ModelState.IsValid)
          {
              var AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
              if (AllErrors.Any())
              {
                  return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
              }
          }
          var result = await Fedex.GetFedExRates(req);
          if (!result.Success)
          {
              return UnprocessableEntity(result);
          }
          return Ok(result);
      }

      /// <summary>
      /// There is no [FromBody] here, but because this is an [ApiController], a complex parameter
      /// is still read from the body. This route calls CreateFedExOneRateShipment, unlike the
      /// FedexOneRateShipment route above.
      /// </summary>
      [HttpPost]
      [Route("CreateOneRateShipment")]
      public async Task<IActionResult> CreateOneRateShipment(FedExShipmentRequest req)
      {
          if (!ModelState.IsValid)
          {
              var AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
              if (AllErrors.Any())
              {
                  return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
              }
          }
          var result = await Fedex.CreateFedExOneRateShipment(req);
          if (!result.Success)
          {
              return UnprocessableEntity(result);
          }
          return Ok(result);
      }

      /// <summary>
      /// Uses the same FedExShipmentRequest type as the one-rate action just above, but sends it to
      /// the freight method of the service.
      /// </summary>
      [HttpPost]
      [Route("CreateFreightShipment")]
      public async Task<IActionResult> CreateFreightShipment(FedExShipmentRequest req)
      {
          if (!ModelState.IsValid)
          {
              var AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
              if (AllErrors.Any())
              {
                  return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
              }
          }
          var result = await Fedex.CreateFreightShipment(req);
          if (!result.Success)
          {
              return UnprocessableEntity(result);
          }
          return Ok(result);
      }

      /// <summary>
      /// Saves a shipping-method choice through the service; failures map to 422 like the other
      /// write actions.
      /// </summary>
      [HttpPost]
      [Route("SaveFedExShippingMethod")]
      public async Task<IActionResult> SaveFedExShippingMethod(SaveFedExShippingMethodRequest req)
      {
          if (!ModelState.IsValid)
          {
              var AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
              if (AllErrors.Any())
              {
                  return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
              }
          }
          var result = await Fedex.SaveFedExShippingMethod(req);
          if (!result.Success)
          {
              return UnprocessableEntity(result);
          }
          return Ok(result);
      }
    /// <summary>
    /// The route is given in the verb attribute itself, which has the same effect as a separate
    /// [Route]. The rate-and-transit result always comes back as 200.
    /// </summary>
    [HttpPost("GetFedExRateandTransit")]

    public async Task<IActionResult> GetFedExRateandTransit(FedExRateandTransitRequest Request)
    {
      if (!ModelState.IsValid)
      {
        var AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
        if (AllErrors.Any())
        {
          return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
        }
      }
      var result = await Fedex.GetFedExRateandTransit(Request);
      return Ok(result);
    }
        /// <summary>
        /// Takes the same request type as GetFedExRateandTransit but calls the LTL quote method;
        /// the result is likewise always returned as 200.
        /// </summary>
        [HttpPost("GetFedExLTLRateandTransit")]
        public async Task<IActionResult> FedExLTLRateQuote(FedExRateandTransitRequest Request)
        {
            if (!ModelState.IsValid)
            {
                var AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                if (AllErrors.Any())
                {
                    return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" }); ;
                }
            }
            var result = await Fedex.FedExLTLRateQuote(Request);
            return Ok(result);
        }
        /// <summary>
        /// Batch shipment creation returns the service result as 200 with no success check, unlike
        /// the single-shipment actions above.
        /// </summary>
        [HttpPost("CreateShipment")]
        public async Task<IActionResult> CreateShipment(FedExBatchShipmentRequest Request)
        {
            if (!ModelState.IsValid)
            {
                var AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                if (AllErrors.Any())
                {
                    return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
            }
            var result = await Fedex.CreateShipment(Request);
            return Ok(result);
        }
    }
}
