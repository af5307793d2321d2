/*
 * Serves an HTTP GET at api/ItemRegistrations that reads every row of the PlanSetups set through
 * the injected ShipmentContext and returns them as a 200 response. The constructor stores three
 * dependencies; the request handler reads only the database context.
 */
using RestSharp;
using System;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Shipping.Interfaces;
using Shipping.Models;
using Stripe;
using Stripe.Checkout;
using Microsoft.AspNetCore.SignalR;

namespace Shipping.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class ItemRegistrationsController : BaseApiController
    {
        private readonly IItemRegistrationsService itemRegistrationsService;
        private readonly ITokenService tokenService;
        private readonly ShipmentContext shipmentContext;

        public ItemRegistrationsController(IItemRegistrationsService itemRegistrationsService,ITokenService tokenService,ShipmentContext ShipmentContext)
        {
            this.itemRegistrationsService = itemRegistrationsService;
            this.tokenService = tokenService;
            shipmentContext = ShipmentContext;
        }

       

        [HttpGet]
        public async Task<IActionResult> GetItemCategory()
        {

            // Loads the whole set with no filter, ordering or paging, so response size grows with
            // the table; an empty table gives an empty list, still returned with 200.
            var query = await shipmentContext.PlanSetups.ToListAsync();

            return Ok(query);
        }


        

    }
}
