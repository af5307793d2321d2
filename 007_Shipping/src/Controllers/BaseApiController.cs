using Microsoft.AspNetCore.Mvc;

namespace Shipping.Controllers
{
    /// <summary>
    /// Base of the API controllers: gives those without a route of their own the "api/[controller]" prefix.
    /// </summary>
    [ApiController]
    [Route("api/[controller]")]
    public class BaseApiController : ControllerBase
    {
    }
}
