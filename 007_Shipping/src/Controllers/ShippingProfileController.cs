/*
 * Exposes shipping profile operations as POST endpoints under api/ShippingProfile. Each action
 * passes its bound input to the injected IWelnorexProfile service and turns the reply into an HTTP
 * result. Every action runs the same steps: it gathers model-state errors into a 400 with code
 * S01, calls the service, then returns 200. Add, update and delete return 422 instead when their
 * result reports Success false. An exception raised inside an action is replaced by a new
 * exception, so callers see the replacement's type and message rather than the original.
 */
using Microsoft.AspNetCore.Mvc;
using Shipping.Interfaces;
using Shipping.Requests;
using Shipping.Responses;

namespace Shipping.Controllers;

[Route("api/[controller]")]
[ApiController]
public class ShippingProfileController : BaseApiController
{
    /// <summary>
    /// Service supplied through constructor injection; every action hands its data work to it, and
    /// the controller holds no other state.
    /// </summary>
    private readonly IWelnorexProfile _welnorexProfile;

    public ShippingProfileController(IWelnorexProfile welnorexProfile)
    {
        _welnorexProfile = welnorexProfile;
    }

    [HttpPost]
    [Route("GetShippingProfile")]
    public async Task<IActionResult> GetShippingProfile([FromForm] BaseRequest request)
    {
        var result = new List<WelnorexProfileResponse>();
        try
        {
            if (!ModelState.IsValid)
            {
                // Flattens the messages of every invalid entry into one list; entries with
                // messages "A" and "B" give an ErrorMessage of "A,B".
                var errorlist = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                // A 400 is returned only when at least one message exists; an invalid state with
                // no messages falls through to the service call.
                if (errorlist.Any())
                {
                    return BadRequest(new TokenResponse()
                    {
                        ErrorMessage = string.Join(",", errorlist) ?? ""

                        ,
                        ErrorCode = "S01"
                    });

                }

            }
            // The form-bound BaseRequest is passed on unchanged, and whatever list the service
            // returns becomes the 200 body.
            result = await _welnorexProfile.GetShippingProfile(request);
        }
        catch (Exception)
        {
            // Any failure from validation or the service is rethrown as a plain Exception with no
            // message or inner exception attached.
            throw new Exception();
        }
        return Ok(result);
    }
    /// <summary>
    /// The id has no binding attribute, so as a simple type it is read from the route or query
    /// string rather than from the form.
    /// </summary>
    [HttpPost]
    [Route("GetShippingProfileById")]
    public async Task<IActionResult> GetShippingProfileById(int ShippingProfileId)
    {
        var result = new WelnorexProfileVM();
        try
        {
            if (!ModelState.IsValid)
            {
                var errorlist = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                if (errorlist.Any())
                {
                    return BadRequest(new TokenResponse()
                    {
                        ErrorMessage = string.Join(",", errorlist) ?? ""

                        ,
                        ErrorCode = "S01"
                    });

                }

            }
            result = await _welnorexProfile.GetShippingProfileById(ShippingProfileId);
        }
        catch (Exception)
        {
            throw new Exception();
        }
        return Ok(result);
    }
    [HttpPost]
    [Route("AddShippingProfile")]
    public async Task<IActionResult> AddShippingProfile([FromForm] WelnorexProfileRequest profileRequest)
    {

        try
        {
            if (!ModelState.IsValid)
            {
                var errorlist = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                if (errorlist.Any())
                {
                    return BadRequest(new TokenResponse()
                    {
                        ErrorMessage = string.Join(",", errorlist) ?? ""

                        ,
                        ErrorCode = "S01"
                    });

                }

            }
            // A result with Success false is answered with 422 and the same result object as body,
            // so the client sees the service's outcome; only a successful result yields 200.
            var result = await _welnorexProfile.AddShippingProfile(profileRequest);
            if (!result.Success)
            {
                return UnprocessableEntity(result);
            }
            return Ok(result);
        }
        catch (Exception)
        {
            // Failures here surface as an ApplicationException with this fixed message instead of
            // the original exception.
            throw new ApplicationException("Getting Errors while Adding Shipping Profile Data");
        }
    }
    /// <summary>
    /// Clients call this as UpdateShippingProfile even though the method is named
    /// EditShippingProfile; the route, not the method name, decides the URL.
    /// </summary>
    [HttpPost]
    [Route("UpdateShippingProfile")]
    public async Task<IActionResult> EditShippingProfile([FromForm] WelnorexProfileRequest profileRequest)
    {
        try
        {
            if (!ModelState.IsValid)
            {
                var errorlist = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                if (errorlist.Any())
                {
                    return BadRequest(new TokenResponse()
                    {
                        ErrorMessage = string.Join(",", errorlist) ?? ""

                        ,
                        ErrorCode = "S01"
                    });

                }

            }
            var result = await _welnorexProfile.UpdateShippingProfile(profileRequest);
            if (!result.Success)
            {
                return UnprocessableEntity(result);
            }
            return Ok(result);
        }
        catch (Exception)
        {
            throw new ApplicationException("Getting Errors while updating shipping profile.");
        }
    }
    /// <summary>
    /// The id is taken from the query string, for example POST
    /// api/ShippingProfile/DeleteShippingProfile?ShippingProfileId=7.
    /// </summary>
    [HttpPost]
    [Route("DeleteShippingProfile")]
    public async Task<IActionResult> DeleteShippingProfile([FromQuery] int ShippingProfileId)
    {
        try
        {
            if (!ModelState.IsValid)
            {
                var errorlist = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                if (errorlist.Any())
                {
                    return BadRequest(new TokenResponse()
                    {
                        ErrorMessage = string.Join(",", errorlist) ?? ""

                        ,
                        ErrorCode = "S01"
                    });

                }

            }
            // Maps the outcome the same way as add and update: 422 when Success is false, 200
            // otherwise.
            var result = await _welnorexProfile.DeleteShippingProfile(ShippingProfileId);
            if (!result.Success)
            {
                return UnprocessableEntity(result);
            }
            return Ok(result);
        }
        catch (Exception)
        {
            throw new ApplicationException("Getting Errors while Deleting shipping profile.");
        }
    }
}
