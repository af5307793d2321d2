/*
 * Serves state lookups and maintenance under api/States and hands each operation to the injected
 * IStates service. Reads are GET actions that return the service's list or single item with 200. A
 * single save goes through a form POST and a delete through DELETE with the id in the path; both
 * answer 422 with the service result when Success is false. Most actions first turn model-state
 * errors into a 400 with code S01. The four actions with a try block replace service exceptions
 * with an ApplicationException, while exceptions in bulk upload and delete propagate unchanged.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Shipping.Interfaces;
using Shipping.Requests;
using Shipping.Responses;

namespace Shipping.Controllers;

[Route("api/[controller]")]
[ApiController]
public class StatesController : ControllerBase
{
    /// <summary>
    /// Service used by every action; the controller keeps no state of its own.
    /// </summary>
    private readonly IStates _IStates;

    public StatesController(IStates IStates)
    {
        _IStates = IStates;
    }
    /// <summary>
    /// Reached as GET api/States/GetAllStates; with no parameters bound, the model-state check has
    /// no input to reject.
    /// </summary>
    [HttpGet("GetAllStates")]
    public async Task<IActionResult> GetAllStates()
    {
        try
        {
            List<StateResponse> result;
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
            result = await _IStates.GetAllStates();
            return Ok(result);
        }
        catch (Exception)
        {
            // The original exception is not attached, so only this fixed message reaches the
            // caller.
            throw new ApplicationException("Getting Errors while fetching States");
        }
    }
    /// <summary>
    /// The route says GetStatesbyCountryId while the method is GetStatebyCountryId; CountryId comes
    /// from the query string, for example ?CountryId=3, and the service's list is returned as is.
    /// </summary>
    [HttpGet("GetStatesbyCountryId")]
    public async Task<IActionResult> GetStatebyCountryId(int CountryId)
    {
        try
        {
            List<StateResponse> result;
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
            result = await _IStates.GetStatebyCountryId(CountryId);
            return Ok(result);
        }
        catch (Exception)
        {
            throw new ApplicationException("Getting Errors while fetching States");
        }
    }
    [HttpGet("GetStatebyId")]
    public async Task<IActionResult> GetStatebyId(int StateId)
    {
        try
        {
            StateResponse result;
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
            // The service result is returned with 200 without any check, so an unknown id is
            // answered in whatever form the service produces.
            result = await _IStates.GetStatebyId(StateId);
            return Ok(result);
        }
        catch (Exception)
        {
            throw new ApplicationException("Getting Errors while fetching States");
        }
    }
    /// <summary>
    /// Route SaveState leads to a method named SaveCountry; the form-bound StateRequest is passed
    /// to IStates.SaveState.
    /// </summary>
    [HttpPost("SaveState")]
    public async Task<IActionResult> SaveCountry([FromForm] StateRequest states)
    {
        try
        {
            BaseResponse result;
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
            result = await _IStates.SaveState(states);
            // Success false becomes 422 with the service result as body, so its details reach the
            // client.
            if (!result.Success)
            {
                return UnprocessableEntity(result);
            }
            return Ok(result);
        }
        catch (Exception)
        {
            throw new ApplicationException("Getting Errors while Save State");
        }
    }

    [HttpPost("SaveBulkStates")]
    public async Task<IActionResult> SaveBulkStates(IFormFile file)
    {
        // Rejects a missing file part and a zero-byte upload before the service sees anything.
        if (file == null || file.Length == 0)
            return BadRequest("No file uploaded.");

        // The extension test is a case-sensitive match on the client-supplied name: states.csv
        // passes and states.CSV is rejected, and the content itself is not inspected here.
        if (!file.FileName.EndsWith(".csv"))
            return BadRequest("File format must be .csv");

        // Whatever string the service returns is sent back with 200; there is no try block, so
        // service exceptions propagate unchanged.
        string response = await _IStates.SaveBulkStates(file);

        return Ok(response);
    }

    /// <summary>
    /// Handles DELETE api/States/{ID}, for example DELETE api/States/12, even though the method is
    /// named DeleteCountry; it calls IStates.DeleteState.
    /// </summary>
    [HttpDelete("{ID}")]
    public async Task<IActionResult> DeleteCountry(int ID)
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
        // There is no try block, so failures propagate as thrown; a result with Success false is
        // answered with 422 and the result as body.
        var result = await _IStates.DeleteState(ID);

        if (!result.Success)
        {
            return UnprocessableEntity(result);
        }
        return Ok(result);
    }

}
