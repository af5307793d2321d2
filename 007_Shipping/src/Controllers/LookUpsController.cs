/*
 * Exposes read-only HTTP GET endpoints under api/LookUps, and each one returns a single reference
 * list fetched from the injected ILookupsData service. Examples include states, countries, units,
 * carriers, printing options and order options. Every action follows the same path: it checks
 * ModelState and answers 400 with a TokenResponse carrying the joined messages and code S01;
 * otherwise it awaits exactly one service method and hands the result to Ok. Four actions pass one
 * integer from the query string straight to the service, and the rest take no input. Any exception
 * inside an action is replaced by an ApplicationException with a fixed message.
 */
using Shipping.Interfaces;
using Shipping.Models.Lookups;
using Shipping.Responses;
using MailKit.Security;
using MailKit.Net.Smtp;
using MimeKit;
using System;
using Microsoft.AspNetCore.Cors;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Shipping.Models;

namespace Shipping.Controllers
{
    /// <summary>
    /// The [controller] token becomes the class name minus its Controller suffix, so every action
    /// sits under api/LookUps, for example GET api/LookUps/GetStateList. Each action's own Route
    /// string is appended to this prefix. [ApiController] makes attribute routing required and
    /// infers query-string binding for the simple int parameters used by four actions below,
    /// because none of the route templates has a placeholder.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class LookUpsController : BaseApiController
    {
        #region Private Members

        /// <summary>
        /// This is the only data source in the class. It is assigned once in the constructor and is
        /// read-only afterwards, so all actions on one controller instance share this service
        /// object. The controller neither creates nor disposes it; its lifetime comes from the
        /// dependency-injection registration.
        /// </summary>
        private readonly ILookupsData LookUpDataService;

        #endregion

        #region Public Methods
        /// <summary>
        /// Dependency injection calls this when a request is routed to the controller, and the
        /// argument comes from the service container rather than from the request. The argument is
        /// not checked for null. A null service would therefore throw only later, inside an
        /// action's try block, and would reach the client as that action's ApplicationException.
        /// </summary>
        public LookUpsController(ILookupsData _LookUpService)
        {
            LookUpDataService = _LookUpService;
        }

        /// <summary>
        /// Get Quantity Algorithm Types
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetQuantityAlgorithmTypes")]
        public async Task<IActionResult> GetQuantityAlgorithmTypes()
        {
            // The try covers validation, the service call and building the Ok result, so anything
            // thrown while awaiting the service lands in the catch below. The 400 path returns
            // normally and never enters the catch.
            try
            {
                // This empty list is only a starting value. The awaited service result overwrites
                // it before Ok is built, and the early 400 return never uses it.
                List<QuantityAlgorithm> lstAlgorithmTypes = new List<QuantityAlgorithm>();
                #region Model Validation Error Block

                // IsValid is false when any entry is invalid or was left unvalidated. This action
                // binds no parameters, so its ModelState normally has no entries and the check
                // passes straight through to the service call.
                if (!ModelState.IsValid)
                {
                    // Flattens every entry's error list into one list of message strings, keeping
                    // entry order. For example, two entries with errors "Value required" and
                    // "Invalid id" give two strings, which the next line joins as "Value
                    // required,Invalid id", with a bare comma and no space.
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    // ModelState can be invalid with no messages, for example when an entry is
                    // only unvalidated. In that case this list is empty, no 400 is sent and
                    // execution falls through to the service call. When messages exist, the client
                    // gets a TokenResponse with the joined text and ErrorCode S01.
                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits the service's quantity-algorithm lookup. The controller adds no
                // filtering, sorting or caching, so the list goes out exactly as the service
                // builds it. If the returned task faults, the exception is rethrown at this await
                // and handled by the catch.
                lstAlgorithmTypes = await LookUpDataService.GetQuantityAlgorithmTypes();
                // Ok produces a 200 result whose value the configured output formatters serialize,
                // so an empty list is sent as an empty array. With the default formatters, a null
                // value would instead be written as 204 No Content with no body.
                return Ok(lstAlgorithmTypes);
            }
            catch (Exception)
            {
                // The caught exception is not passed on as InnerException. The new
                // ApplicationException carries only this fixed text, so the original type, message
                // and stack trace do not travel with it. What the client finally receives depends
                // on the exception handling configured for the application.
                throw new ApplicationException("Getting Errors while fetching Quantity Algorithm Type Data");
            }
        }

        /// <summary>
        /// Get Type Warehouse
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetWarehouseTypeList")]
        public async Task<IActionResult> GetWarehouseTypes()
        {
            // Same validate, fetch and return sequence as the quantity-algorithm action. Clients
            // use the route segment GetWarehouseTypeList, so renaming the C# method leaves the URL
            // unchanged, but editing the Route string breaks existing callers.
            try
            {
                List<WarehouseType> lstwarehouse = new List<WarehouseType>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // The value comes from the service's GetWarehouseTypes and replaces the
                // placeholder list created above. A fault in that call goes to the catch below.
                lstwarehouse = await LookUpDataService.GetWarehouseTypes();
                return Ok(lstwarehouse);
            }
            catch (Exception)
            {
                // This is the same message the quantity-algorithm action throws, so the text alone
                // cannot tell which of the two routes failed. The stack trace of the new exception
                // still points into this method.
                throw new ApplicationException("Getting Errors while fetching Quantity Algorithm Type Data");
            }
        }

        /// <summary>
        /// Get Type Contact
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetContactTypeList")]
        public async Task<IActionResult> GetContactTypeList()
        {
            try
            {
                // Holds ContactTypeCode items. The route and method name match here, so GET
                // api/LookUps/GetContactTypeList reaches this action.
                List<ContactTypeCode> contactTypeList = new List<ContactTypeCode>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // A fault in the service's GetContactTypeList propagates out of this await into
                // the catch, where it becomes the contact-type ApplicationException.
                contactTypeList = await LookUpDataService.GetContactTypeList();
                return Ok(contactTypeList);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while fetching Contact Type Data");
            }
        }

        /// <summary>
        /// Get State List
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetStateList")]
        public async Task<IActionResult> GetStateList()
        {
            // The action takes no input, so there is no per-country narrowing here. The caller
            // gets whatever single list the service's GetStateList yields, and any filtering by
            // country has to happen on the client.
            try
            {
                List<States> stateList = new List<States>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                    stateList = await LookUpDataService.GetStateList();
                // Sends the States collection with 200. An empty collection still counts as
                // success and is not treated as an error.
                return Ok(stateList);
            }
            catch (Exception)
            {
                // Any failure while loading states, including a null service, is reported with
                // this fixed text only.
                throw new ApplicationException("Getting Errors while fetching States Data");
            }
        }

        /// <summary>
        /// Get Country List
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetCountryList")]
        public async Task<IActionResult> GetCountryList()
        {
            try
            {
                // Same pattern with Countries items and no parameters. GET
                // api/LookUps/GetCountryList returns the whole list in one response, with no
                // paging.
                List<Countries> countryList = new List<Countries>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // The result comes straight from the service's GetCountryList, with no change
                // between the data layer and the response.
                countryList = await LookUpDataService.GetCountryList();
                return Ok(countryList);
            }
            catch (Exception)
            {
                // Replaces whatever exception the country lookup raised. Callers see this generic
                // text and not the underlying cause.
                throw new ApplicationException("Getting Errors while fetching Country Data");
            }
        }


        /// <summary>
        /// Get Item Type List
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetItemType")]
        public async Task<IActionResult> GetItemTypeList()
        {
            // Clients call the route GetItemType, while the method name ends in List. The route
            // string is the public contract.
            try
            {
                List<ProductItemType> productitemTypeList = new List<ProductItemType>();
                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                    // Awaits the service's GetItemTypeList. Only this await can realistically
                    // throw, so a caught exception almost certainly comes from the data layer.
                    productitemTypeList = await LookUpDataService.GetItemTypeList();
                return Ok(productitemTypeList);
            }
            catch (Exception)
            {
                // The text names the product item type list, which identifies this route in logs
                // that record only the message.
                throw new ApplicationException("Getting Errors while fetching product item type list.");
            }
        }

        /// <summary>
        /// Get Scan Control List
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetScanControl")]
        public async Task<IActionResult> GetScanControlList()
        {
            // Exposed as GetScanControl and returns ProductScanControl items. It follows the same
            // 400-or-200 flow as the other parameterless lookups.
            try
            {
                List<ProductScanControl> productItemScanControlList = new List<ProductScanControl>();
                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                    // The list replaces the empty placeholder. If the service returns null instead
                    // of a list, the default formatters turn Ok(null) into 204.
                    productItemScanControlList = await LookUpDataService.GetScanControlList();
                return Ok(productItemScanControlList);
            }
            catch (Exception)
            {
                // Converts any failure in the scan-control lookup into this ApplicationException
                // without the original error attached.
                throw new ApplicationException("Getting errors while fetching product scan control list.");
            }
        }

        /// <summary>
        /// Get Variation Type List
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetVariationType")]
        public async Task<IActionResult> GetVariationTypeList()
        {
            // Routed as GetVariationType and returns ProductVariationType items. No request data
            // is read, so a call with extra query parameters still succeeds, because unknown
            // parameters are ignored by binding.
            try
            {
                List<ProductVariationType> productItemVariationTypeList = new List<ProductVariationType>();
                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                    // Awaits GetVariationTypeList on the service. The placeholder list above is
                    // discarded here.
                    productItemVariationTypeList = await LookUpDataService.GetVariationTypeList();
                return Ok(productItemVariationTypeList);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching product variation type list.");
            }
        }

        /// <summary>
        /// Get Product DG Type List
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetProductDGType")]
        public async Task<IActionResult> GetProductDGTypeList()
        {
            // Routed as GetProductDGType. The DG abbreviation is taken as it stands from the
            // service and model names.
            try
            {
                List<ProductDGType> productDGTypeList = new List<ProductDGType>();
                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                    // One service call and no post-processing; the ProductDGType list is returned
                    // as the service builds it.
                    productDGTypeList = await LookUpDataService.GetProductDGTypeList();
                return Ok(productDGTypeList);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching product DG type list.");
            }
        }

        /// <summary>
        /// Get Action Type List
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetActionType")]
        public async Task<IActionResult> GetActionTypeList()
        {
            // Exposed at GetActionType. Like every parameterless action here, its ModelState check
            // passes unless something earlier in the pipeline adds entries.
            try
            {
                List<ActionType> ActionTypeList = new List<ActionType>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                    // The action-type list comes from the service's GetActionTypeList and replaces
                    // the placeholder.
                    ActionTypeList = await LookUpDataService.GetActionTypeList();
                return Ok(ActionTypeList);
            }
            catch (Exception)
            {
                // Any exception from the action-type lookup ends here. The fixed text names the
                // action type list.
                throw new ApplicationException("Getting errors while fetching action type list.");
            }
        }

        /// <summary>
        /// Get Order Queue Type List
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetOrderQueueType")]
        public async Task<IActionResult> GetOrderQueueTypeList()
        {
            try
            {
                // Holds OrderQueueType items returned under the route GetOrderQueueType.
                List<OrderQueueType> OrderQueueTypeList = new List<OrderQueueType>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                    // Awaits GetOrderQueueTypeList on the service. A faulted task rethrows here
                    // and is caught below.
                    OrderQueueTypeList = await LookUpDataService.GetOrderQueueTypeList();
                return Ok(OrderQueueTypeList);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching order queue type list.");
            }
        }

        /// <summary>
        /// Get Shipment Method
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetShipmentMethodType")]
        public async Task<IActionResult> GetShipmentMethod(int CompanyID)
        {
            // One of four actions that read a query value. GET
            // api/LookUps/GetShipmentMethodType?CompanyID=42 binds 42, and the query key match
            // ignores case. A missing CompanyID binds 0 without a model error, so 0 reaches the
            // service. A value like CompanyID=abc, or one beyond the int range, records a binding
            // error, so the request gets a 400 instead of a service call.
            try
            {
                // Unlike most actions here, the result is a single ShipmentMethodResponse object
                // rather than a list. Its shape is set by that response type, not by this
                // controller.
                ShipmentMethodResponse ShipmentMethodlist = new ShipmentMethodResponse();

                #region Model Validation Error Block

                // Here ModelState does have an entry, for CompanyID, so a non-numeric or
                // overflowing value makes IsValid false. Its message then becomes the
                // TokenResponse text with code S01.
                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                    // Passes the bound CompanyID to the service unchanged, with no range or sign
                    // check; negative numbers and 0 are forwarded as they are.
                    ShipmentMethodlist = await LookUpDataService.GetShipmentMethod(CompanyID);
                return Ok(ShipmentMethodlist);
            }
            catch (Exception)
            {
                // A failure for any company id, including ids that make the service throw,
                // produces this same message. The id is not included in it.
                throw new ApplicationException("Getting errors while fetching Shipment Method type list.");
            }
        }

        /// <summary>
        /// Get Signature Required
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetSignatureRequiredType")]
        public async Task<IActionResult> GetSignatureRequired()
        {
            try
            {
                // Holds SignatureRequired items, served at the route GetSignatureRequiredType.
                List<SignatureRequired> SignatureRequiredlist = new List<SignatureRequired>();
                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetSignatureRequired on the service. The Type suffix appears only in the
                // route, not in the service call.
                SignatureRequiredlist = await LookUpDataService.GetSignatureRequired();
                return Ok(SignatureRequiredlist);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching Signature Required type list.");
            }
        }

        /// <summary>
        /// Get Insurance
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetInsuranceType")]
        public async Task<IActionResult> GetInsurance()
        {
            // Exposed as GetInsuranceType and returns Insurance items. It is a separate list from
            // the order-insurance and insurance-amount routes further down, each served by its own
            // service method.
            try
            {
                List<Insurance> Insurancelist = new List<Insurance>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                    // Awaits GetInsurance; the result goes straight into the 200 response.
                    Insurancelist = await LookUpDataService.GetInsurance();
                return Ok(Insurancelist);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching Insurance type list.");
            }
        }

        /// <summary>
        /// Get User Language
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetUserLanguageType")]
        public async Task<IActionResult> GetUserLanguage()
        {
            try
            {
                // Holds UserLanguage items for the route GetUserLanguageType.
                List<UserLanguage> UserLanguagelist = new List<UserLanguage>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                    // Awaits GetUserLanguage on the service with no arguments, so the list does
                    // not depend on the calling user.
                    UserLanguagelist = await LookUpDataService.GetUserLanguage();
                return Ok(UserLanguagelist);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching user language type list.");
            }
        }

        /// <summary>
        /// Get User Role
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetUserRoleType")]
        public async Task<IActionResult> GetUserRole()
        {
            try
            {
                // Holds UserRole items for the route GetUserRoleType. No user or company is
                // passed, so every caller gets the same role list from the service.
                List<UserRole> UserRolelist = new List<UserRole>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // The role list replaces the placeholder. A fault goes to the catch with the
                // user-role message.
                UserRolelist = await LookUpDataService.GetUserRole();
                return Ok(UserRolelist);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching user role type list.");
            }
        }

        /// <summary>
        /// Get Time Zones
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetTimeZoneType")]
        public async Task<IActionResult> GetTimeZones()
        {
            try
            {
                // Holds TimeZones items for the route GetTimeZoneType. No conversion or ordering
                // happens in the controller.
                List<TimeZones> TimeZoneslist = new List<TimeZones>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetTimeZones on the service; the items are serialized as the service
                // returns them.
                TimeZoneslist = await LookUpDataService.GetTimeZones();
                return Ok(TimeZoneslist);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching time zone list.");
            }
        }

        /// <summary>
        /// Get Weight Unit
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetWeightUnitType")]
        public async Task<IActionResult> GetWeightUnitList()
        {
            try
            {
                // Serves weight units at GetWeightUnitType. The service method called is
                // GetWeightUnit, without the List suffix that the action name has.
                List<WeightUnit> Weightlist = new List<WeightUnit>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // The WeightUnit list replaces the placeholder and is returned with 200.
                Weightlist = await LookUpDataService.GetWeightUnit();
                return Ok(Weightlist);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching weight Unit list.");
            }
        }

        /// <summary>
        /// Get Dimension Unit
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetDimensionUnitType")]
        public async Task<IActionResult> GetDimensionUnitList()
        {
            try
            {
                // Serves DimensionUnit items at GetDimensionUnitType, mirroring the weight-unit
                // action.
                List<DimensionUnit> dimensionUnitList = new List<DimensionUnit>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits the service's GetDimensionUnit. A null result would come back as 204
                // under the default formatters.
                dimensionUnitList = await LookUpDataService.GetDimensionUnit();
                return Ok(dimensionUnitList);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching dimension Unit list.");
            }
        }

        /// <summary>
        /// Get Cost Methods
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetCostMethod")]
        public async Task<IActionResult> GetCostMethodList()
        {
            try
            {
                // Holds CostMethods items for the route GetCostMethod.
                List<CostMethods> costMethodList = new List<CostMethods>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // The service method is the plural GetCostMethods. Its result is returned
                // unchanged.
                costMethodList = await LookUpDataService.GetCostMethods();
                return Ok(costMethodList);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching cost method list.");
            }
        }

        /// <summary>
        /// Get Post Type
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetPostType")]
        public async Task<IActionResult> GetPostTypeList()
        {
            try
            {
                // Holds PostType items for the route GetPostType.
                List<PostType> postTypelsit = new List<PostType>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetPostType on the service. A fault becomes the post-type
                // ApplicationException below.
                postTypelsit = await LookUpDataService.GetPostType();
                return Ok(postTypelsit);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching post type list.");
            }
        }

        /// <summary>
        /// Get Scan Mode
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetScanMode")]
        public async Task<IActionResult> GetScanModeList()
        {
            try
            {
                // Holds ScanMode items for the route GetScanMode.
                List<ScanMode> scanModelist = new List<ScanMode>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetScanMode; the placeholder list is replaced before the response is
                // built.
                scanModelist = await LookUpDataService.GetScanMode();
                return Ok(scanModelist);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching scan mode list.");
            }
        }

        /// <summary>
        /// Get Order Status
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetOrderStatus")]
        public async Task<IActionResult> GetOrderStatusList()
        {
            try
            {
                // Holds OrderStatus items for GetOrderStatus. This list is separate from the
                // shipment-status list served by GetOrderShipmentStatus further down.
                List<OrderStatus> orderStatuslist = new List<OrderStatus>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetOrderStatus on the service and returns the list as is.
                orderStatuslist = await LookUpDataService.GetOrderStatus();
                return Ok(orderStatuslist);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching order status list.");
            }
        }

        /// <summary>
        /// Get Order Insurance
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetOrderInsurance")]
        public async Task<IActionResult> GetOrderInsuranceList()
        {
            try
            {
                // Holds OrderInsurance items for GetOrderInsurance, which is a different service
                // call from the Insurance list at GetInsuranceType.
                List<OrderInsurance> orderInsuranceList = new List<OrderInsurance>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetOrderInsurance; any exception goes to the catch with the
                // order-insurance message.
                orderInsuranceList = await LookUpDataService.GetOrderInsurance();
                return Ok(orderInsuranceList);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching order insurance list.");
            }
        }

        /// <summary>
        /// Get Order Signature
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetOrderSignature")]
        public async Task<IActionResult> GetOrderSignatureList()
        {
            try
            {
                // Holds OrderSignature items for GetOrderSignature, which is separate from the
                // SignatureRequired list above.
                List<OrderSignature> orderSignatureList = new List<OrderSignature>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetOrderSignature on the service; no arguments and no post-processing.
                orderSignatureList = await LookUpDataService.GetOrderSignature();
                return Ok(orderSignatureList);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching order signature list.");
            }
        }

        /// <summary>
        /// Get Order BillBy
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetOrderBillBy")]
        public async Task<IActionResult> GetOrderBillByList()
        {
            try
            {
                // Holds OrderBillBy items for the route GetOrderBillBy.
                List<OrderBillBy> orderBillByList = new List<OrderBillBy>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetOrderBillBy and returns it with 200.
                orderBillByList = await LookUpDataService.GetOrderBillBy();
                return Ok(orderBillByList);
            }
            catch (Exception)
            {
                // This bill-by text is also thrown by the insurance-amount and carrier actions
                // below, so three routes share it.
                throw new ApplicationException("Getting errors while fetching order bill by list.");
            }
        }

        /// <summary>
        /// Get Insurance Amount
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetInsuranceAmount")]
        public async Task<IActionResult> GetInsuranceAmountList()
        {
            try
            {
                // Holds InsuranceAmount items for GetInsuranceAmount, a third insurance-related
                // list alongside GetInsuranceType and GetOrderInsurance.
                List<InsuranceAmount> gettInsuranceamount = new List<InsuranceAmount>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetInsuranceAmount on the service. The result is not converted or rounded
                // here.
                gettInsuranceamount = await LookUpDataService.GetInsuranceAmount();
                return Ok(gettInsuranceamount);
            }
            catch (Exception)
            {
                // The thrown text matches the bill-by action's message, so only the stack trace
                // shows that the insurance-amount route failed.
                throw new ApplicationException("Getting errors while fetching order bill by list.");
            }
        }

        /// <summary>
        /// Get Marketplace List
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetMarketplaces")]
        public async Task<IActionResult> GetMarketplaces()
        {
            try
            {
                // Serves the marketplace list at GetMarketplaces; the service method it calls is
                // named GetMarketplaceList.
                List<WelnorexMarketplaces> WelnorexMarketplaceList = new List<WelnorexMarketplaces>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                    // Awaits GetMarketplaceList and replaces the placeholder with its result.
                    WelnorexMarketplaceList = await LookUpDataService.GetMarketplaceList();
                return Ok(WelnorexMarketplaceList);
            }
            catch (Exception)
            {
                // Any failure loading marketplaces is reported with this fixed text only.
                throw new ApplicationException("Getting errors while fetching marketplaces by list.");
            }
        }

        /// <summary>
        /// Get Carrier
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetCarrier")]
        public async Task<IActionResult> GetCarrierList()
        {
            try
            {
                // Holds Carrier items for the route GetCarrier. This list is separate from the
                // pickup-carrier list served by GetFSPPickupCarrier.
                List<Carrier> Carrierlist = new List<Carrier>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                    // Awaits GetCarrierList; a faulted task is caught below.
                    Carrierlist = await LookUpDataService.GetCarrierList();
                return Ok(Carrierlist);
            }
            catch (Exception)
            {
                // Shares the bill-by message text with two other actions, so logs relying on the
                // message cannot single out the carrier route.
                throw new ApplicationException("Getting errors while fetching order bill by list.");
            }
        }

        /// <summary>
        /// Get Report Type List
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetReportType")]
        public async Task<IActionResult> GetReportTypeList()
        {
            try
            {
                // Holds ReportsType items for the route GetReportType.
                List<ReportsType> reportsTypeList = new List<ReportsType>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                    // Awaits GetReportTypeList and returns the list unchanged.
                    reportsTypeList = await LookUpDataService.GetReportTypeList();
                return Ok(reportsTypeList);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching Report type list.");
            }
        }

        /// <summary>
        /// Get Export Reasons
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetExportReason")]
        public async Task<IActionResult> GetExportReasons()
        {
            try
            {
                // Serves ExportReasons items at the singular route GetExportReason.
                List<ExportReasons> exportReasonsList = new List<ExportReasons>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                    // Awaits GetExportReasons on the service. A null return would give 204 with
                    // the default formatters.
                    exportReasonsList = await LookUpDataService.GetExportReasons();
                return Ok(exportReasonsList);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching Export Reason list.");
            }
        }

        /// <summary>
        /// GetShipping Profile
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetShippingProfile")]
        public async Task<IActionResult> ShippingProfiles(int CompanyID)
        {
            // The action method is named ShippingProfiles, but clients call GET
            // api/LookUps/GetShippingProfile?CompanyID=7, which binds 7. Without CompanyID the
            // value is 0 and still reaches the service. A non-integer value is a binding error and
            // ends in a 400.
            try
            {
                // Holds GetShippingProfiles items, so the type name, not the action name, carries
                // the Get prefix here.
                List<GetShippingProfiles> getShippingProfileslist = new List<GetShippingProfiles>();

                #region Model Validation Error Block

                // CompanyID is the only bound value, so its binding error is the only message this
                // block can collect.
                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                    // Forwards CompanyID to the service's GetShippingProfile unchanged. Which
                    // profiles come back for a given id is decided there.
                    getShippingProfileslist = await LookUpDataService.GetShippingProfile(CompanyID);
                return Ok(getShippingProfileslist);
            }
            catch (Exception)
            {
                // The company id is not included in this message, so failures for different
                // companies look the same.
                throw new ApplicationException("Getting errors while fetching Shipping profile list.");
            }
        }

        /// <summary>
        /// Get Dropoff Types
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetDropoffTypes")]
        public async Task<IActionResult> GetDropOffList()
        {
            try
            {
                // Serves DropoffTypes items at GetDropoffTypes; the action method is named
                // GetDropOffList.
                List<DropoffTypes> getDropOfflist = new List<DropoffTypes>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                    // Awaits GetDropoffTypes on the service and returns the list.
                    getDropOfflist = await LookUpDataService.GetDropoffTypes();
                return Ok(getDropOfflist);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching Dropoff types by list.");
            }
        }

        /// <summary>
        /// Get FSP Pickup Carrier
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetFSPPickupCarrier")]
        public async Task<IActionResult> GetFSPPickupCarrierList()
        {
            try
            {
                // Holds FSPPickupCarrier items for the route GetFSPPickupCarrier.
                List<FSPPickupCarrier> getFSPPickupCarrier = new List<FSPPickupCarrier>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // The service method is GetPickupCarrier, without the FSP prefix used by the route
                // and item type.
                getFSPPickupCarrier = await LookUpDataService.GetPickupCarrier();
                return Ok(getFSPPickupCarrier);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching Pickup Carrier by list.");
            }
        }

        /// <summary>
        /// Get FSP Ancillary Endorsement
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetFSPAncillaryEndorsement")]
        public async Task<IActionResult> GetFSPAncillaryEndorsementList()
        {
            try
            {
                // Holds FSPAncillaryEndorsement items for the route GetFSPAncillaryEndorsement.
                List<FSPAncillaryEndorsement> getFSPAncillaryEndorsement = new List<FSPAncillaryEndorsement>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetFSPAncillaryEndorsement and returns its result with 200.
                getFSPAncillaryEndorsement = await LookUpDataService.GetFSPAncillaryEndorsement();
                return Ok(getFSPAncillaryEndorsement);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FSP Ancillary Endorsement by list.");
            }
        }

        /// <summary>
        /// Get FSP HubId
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetFSPHubId")]
        public async Task<IActionResult> GetFSPHubIdList()
        {
            try
            {
                // Holds FSPHubId items for the route GetFSPHubId.
                List<FSPHubId> getFSPHubId = new List<FSPHubId>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetFSPHubId; no hub filtering is done by the controller.
                getFSPHubId = await LookUpDataService.GetFSPHubId();
                return Ok(getFSPHubId);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FSP HubId by list.");
            }
        }

        /// <summary>
        /// Get PrintFedExReturnLabel
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetPrintFedExReturnLabel")]
        public async Task<IActionResult> GetPrintFedExReturnLabelList()
        {
            try
            {
                // Holds return-label option items for the route GetPrintFedExReturnLabel.
                List<PrintFedExReturnLabel> getPrintFedExReturnLabel = new List<PrintFedExReturnLabel>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetPrintFedExReturnLabel on the service and returns the list unchanged.
                getPrintFedExReturnLabel = await LookUpDataService.GetPrintFedExReturnLabel();
                return Ok(getPrintFedExReturnLabel);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching Print FedEx Return Label by list.");
            }
        }

        /// <summary>
        /// Get Address Validation
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetAddressValidation")]
        public async Task<IActionResult> GetAddressValidationList()
        {
            try
            {
                // Holds AddressValidation items for GetAddressValidation. This action only lists
                // options and does not validate an address itself, since it takes no address
                // input.
                List<AddressValidation> getAddressValidation = new List<AddressValidation>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetAddressValidation with no arguments; the returned options are sent
                // with 200.
                getAddressValidation = await LookUpDataService.GetAddressValidation();
                return Ok(getAddressValidation);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching Address Validation by list.");
            }
        }

        /// <summary>
        /// Get FedEx Invoice
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetFedExInvoice")]
        public async Task<IActionResult> GetFedExInvoiceList()
        {
            try
            {
                // Holds invoice option items for the route GetFedExInvoice.
                List<FedExInvoice> getFedExInvoice = new List<FedExInvoice>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetFedExInvoice; the list replaces the placeholder.
                getFedExInvoice = await LookUpDataService.GetFedExInvoice();
                return Ok(getFedExInvoice);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Invoice by list.");
            }
        }

        /// <summary>
        /// Get FedEx Shipping Methods
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetFedExShippingMethods")]
        public async Task<IActionResult> GetFedExShippingMethods(int companyID)
        {
            // The parameter is spelled companyID here, but query binding ignores case, so
            // ?CompanyID=5 and ?companyid=5 both bind 5. A missing value binds 0, and a
            // non-integer value ends in a 400 instead of a service call.
            try
            {
                // Returns a single FedExShippingMethodResponse object, like the shipment-method
                // action above, instead of a list.
                FedExShippingMethodResponse fedExShippingMethodList = new FedExShippingMethodResponse();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Passes companyID to the service unchanged; no check for 0 or negative ids is
                // made here.
                fedExShippingMethodList = await LookUpDataService.GetFedExShippingMethods(companyID);
                return Ok(fedExShippingMethodList);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Shipping Methods list.");
            }
        }

        /// <summary>
        /// Returns the weight entries for one shipment method. GET
        /// api/LookUps/GetShipmentWeightList?ShipmentMethodID=3 binds 3, and a missing value binds
        /// 0. A value such as ShipmentMethodID=x is a binding error and is answered with 400.
        /// </summary>
        [HttpGet]
        [Route("GetShipmentWeightList")]
        public async Task<IActionResult> GetShipmentWeightList(int ShipmentMethodID)
        {
            try
            {
                // Holds ShipmentWeightAndUnit items, pairing each weight with its unit in one
                // object.
                List<ShipmentWeightAndUnit> getWeightList = new List<ShipmentWeightAndUnit>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Forwards ShipmentMethodID to the service's GetShipmentWeight unchanged. Which
                // entries match the id is decided there.
                getWeightList = await LookUpDataService.GetShipmentWeight(ShipmentMethodID);
                return Ok(getWeightList);
            }
            catch (Exception)
            {
                // This weight-list text is thrown by every action from here through the
                // transportation-charges route, so the message alone cannot identify the failing
                // route.
                throw new ApplicationException("Getting errors while fetching FedEx Shipping Methods Weight list.");
            }
        }

        /// <summary>
        /// This list comes from GetWelnorexAddressType, a different service call from
        /// GetWelnorexFedexAddressTypes further down.
        /// </summary>
        [HttpGet]
        [Route("GetWelnorexAddressType")]
        public async Task<IActionResult> GetWelnorexAddressType()
        {
            try
            {
                // Holds WelnorexAddressType items; the list type is specific to this route.
                List<WelnorexAddressType> welnorexAddressType = new List<WelnorexAddressType>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetWelnorexAddressType; a faulted task is caught below with the shared
                // weight-list message.
                welnorexAddressType = await LookUpDataService.GetWelnorexAddressType();
                return Ok(welnorexAddressType);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Shipping Methods Weight list.");
            }
        }

        /// <summary>
        /// Serves the billing-payment options list. Like the neighbouring option lists, it takes no
        /// input, so every caller gets the same list.
        /// </summary>
        [HttpGet]
        [Route("GetWelnorexBillingPayment")]
        public async Task<IActionResult> GetWelnorexBillingPayment()
        {
            try
            {
                List<WelnorexBillingPayment> welnorexBillingPayment = new List<WelnorexBillingPayment>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetWelnorexBillingPayment on the service and returns it with 200.
                welnorexBillingPayment = await LookUpDataService.GetWelnorexBillingPayment();
                return Ok(welnorexBillingPayment);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Shipping Methods Weight list.");
            }
        }

        /// <summary>
        /// Serves the duties-and-taxes options list with no parameters.
        /// </summary>
        [HttpGet]
        [Route("GetWelnorexDutiesTaxes")]
        public async Task<IActionResult> GetWelnorexDutiesTaxes()
        {
            try
            {
                List<WelnorexDutiesTaxes> welnorexDutiesTaxes = new List<WelnorexDutiesTaxes>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetWelnorexDutiesTaxes; the result replaces the placeholder.
                welnorexDutiesTaxes = await LookUpDataService.GetWelnorexDutiesTaxes();
                return Ok(welnorexDutiesTaxes);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Shipping Methods Weight list.");
            }
        }

        /// <summary>
        /// Serves the recipient tax-ID options list. It is a separate call from the customs-ID list
        /// below.
        /// </summary>
        [HttpGet]
        [Route("GetWelnorexRecipientTaxID")]
        public async Task<IActionResult> GetWelnorexRecipientTaxID()
        {
            try
            {
                List<WelnorexRecipientTaxID> welnorexRecipientTaxID = new List<WelnorexRecipientTaxID>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetWelnorexRecipientTaxID and returns the list unchanged.
                welnorexRecipientTaxID = await LookUpDataService.GetWelnorexRecipientTaxID();
                return Ok(welnorexRecipientTaxID);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Shipping Methods Weight list.");
            }
        }

        /// <summary>
        /// The customs ID list comes from GetWelnorexRecipientCustomsID, not from the tax ID call
        /// above.
        /// </summary>
        [HttpGet]
        [Route("GetWelnorexRecipientCustomsID")]
        public async Task<IActionResult> GetWelnorexRecipientCustomsID()
        {
            try
            {
                // Holds WelnorexRecipientCustomsID items for the route
                // GetWelnorexRecipientCustomsID.
                List<WelnorexRecipientCustomsID> welnorexRecipientCustomsID = new List<WelnorexRecipientCustomsID>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Any fault in this call is reported with the shared weight-list message, not a
                // customs-specific one.
                welnorexRecipientCustomsID = await LookUpDataService.GetWelnorexRecipientCustomsID();
                return Ok(welnorexRecipientCustomsID);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Shipping Methods Weight list.");
            }
        }

        /// <summary>
        /// Serves the controlled-export detail options, built entirely by the service.
        /// </summary>
        [HttpGet]
        [Route("GetWelnorexIntControlledExportDetail")]
        public async Task<IActionResult> GetWelnorexIntControlledExportDetail()
        {
            try
            {
                List<WelnorexIntControlledExportDetail> welnorexIntControlledExportDetail = new List<WelnorexIntControlledExportDetail>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetWelnorexIntControlledExportDetail; no arguments are sent.
                welnorexIntControlledExportDetail = await LookUpDataService.GetWelnorexIntControlledExportDetail();
                return Ok(welnorexIntControlledExportDetail);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Shipping Methods Weight list.");
            }
        }

        /// <summary>
        /// Serves the returns-clearance options list with no parameters.
        /// </summary>
        [HttpGet]
        [Route("GetWelnorexReturnsClearance")]
        public async Task<IActionResult> GetWelnorexReturnsClearance()
        {
            try
            {
                List<WelnorexReturnsClearance> welnorexReturnsClearance = new List<WelnorexReturnsClearance>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetWelnorexReturnsClearance and returns its result.
                welnorexReturnsClearance = await LookUpDataService.GetWelnorexReturnsClearance();
                return Ok(welnorexReturnsClearance);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Shipping Methods Weight list.");
            }
        }

        /// <summary>
        /// Serves the Saturday-delivery options list with no parameters.
        /// </summary>
        [HttpGet]
        [Route("GetWelnorexSaturdayDelivery")]
        public async Task<IActionResult> GetWelnorexSaturdayDelivery()
        {
            try
            {
                List<WelnorexSaturdayDelivery> welnorexSaturdayDelivery = new List<WelnorexSaturdayDelivery>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetWelnorexSaturdayDelivery; the list is returned unchanged with 200.
                welnorexSaturdayDelivery = await LookUpDataService.GetWelnorexSaturdayDelivery();
                return Ok(welnorexSaturdayDelivery);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Shipping Methods Weight list.");
            }
        }

        /// <summary>
        /// This is a separate service call from GetWelnorexAddressType above, so the two address
        /// type lists can differ.
        /// </summary>
        [HttpGet]
        [Route("GetWelnorexFedexAddressTypes")]
        public async Task<IActionResult> GetWelnorexFedexAddressTypes()
        {
            try
            {
                // Holds WelnorexFedexAddressTypes items, a distinct type from the
                // WelnorexAddressType list returned earlier.
                List<WelnorexFedexAddressTypes> welnorexFedexAddressTypes = new List<WelnorexFedexAddressTypes>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetWelnorexFedexAddressTypes. A fault reaches the catch with the shared
                // weight-list message.
                welnorexFedexAddressTypes = await LookUpDataService.GetWelnorexFedexAddressTypes();
                return Ok(welnorexFedexAddressTypes);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Shipping Methods Weight list.");
            }
        }

        /// <summary>
        /// Serves the collection-type options. This list is distinct from the collect-terms list
        /// further down.
        /// </summary>
        [HttpGet]
        [Route("GetWelnorexCollectionType")]
        public async Task<IActionResult> GetWelnorexCollectionType()
        {
            try
            {
                List<WelnorexCollectionType> welnorexCollectionType = new List<WelnorexCollectionType>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetWelnorexCollectionType and returns it as is.
                welnorexCollectionType = await LookUpDataService.GetWelnorexCollectionType();
                return Ok(welnorexCollectionType);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Shipping Methods Weight list.");
            }
        }

        /// <summary>
        /// Serves the reference-indicator options list with no input.
        /// </summary>
        [HttpGet]
        [Route("GetWelnorexReferenceIndicator")]
        public async Task<IActionResult> GetWelnorexReferenceIndicator()
        {
            try
            {
                List<WelnorexReferenceIndicator> welnorexReferenceIndicator = new List<WelnorexReferenceIndicator>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetWelnorexReferenceIndicator; the placeholder is replaced.
                welnorexReferenceIndicator = await LookUpDataService.GetWelnorexReferenceIndicator();
                return Ok(welnorexReferenceIndicator);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Shipping Methods Weight list.");
            }
        }

        /// <summary>
        /// Serves the transportation-charges detail options. This is the last action that throws
        /// the shared weight-list message.
        /// </summary>
        [HttpGet]
        [Route("GetWelnorexTransportationChargesDetail")]
        public async Task<IActionResult> GetWelnorexTransportationChargesDetail()
        {
            try
            {
                List<WelnorexTransportationChargesDetail> welnorexTransportationChargesDetail = new List<WelnorexTransportationChargesDetail>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetWelnorexTransportationChargesDetail and returns it with 200.
                welnorexTransportationChargesDetail = await LookUpDataService.GetWelnorexTransportationChargesDetail();
                return Ok(welnorexTransportationChargesDetail);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Shipping Methods Weight list.");
            }
        }

        /// <summary>
        /// Collect terms come from GetWelnorexCollectTerms, a separate service call from
        /// GetWelnorexCollectionType.
        /// </summary>
        [HttpGet]
        [Route("GetWelnorexCollectTerms")]
        public async Task<IActionResult> GetWelnorexCollectTerms()
        {
            try
            {
                // Holds WelnorexCollectTerms items for the route GetWelnorexCollectTerms.
                List<WelnorexCollectTerms> welnorexCollectTerms = new List<WelnorexCollectTerms>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetWelnorexCollectTerms. Unlike the routes just above, its failure text
                // names the collect-terms list.
                welnorexCollectTerms = await LookUpDataService.GetWelnorexCollectTerms();
                return Ok(welnorexCollectTerms);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Welnorex Collect Terms list.");
            }
        }

        /// <summary>
        /// Serves the coverage-type options list with no parameters.
        /// </summary>
        [HttpGet]
        [Route("GetWelnorexCoverageType")]
        public async Task<IActionResult> GetWelnorexCoverageType()
        {
            try
            {
                List<WelnorexCoverageType> welnorexCoverageType = new List<WelnorexCoverageType>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetWelnorexCoverageType; a fault gives the coverage-type message.
                welnorexCoverageType = await LookUpDataService.GetWelnorexCoverageType();
                return Ok(welnorexCoverageType);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Coverage Type list.");
            }
        }

        /// <summary>
        /// Serves the printed-reference options list with no parameters.
        /// </summary>
        [HttpGet]
        [Route("GetWelnorexPrintedReference")]
        public async Task<IActionResult> GetWelnorexPrintedReference()
        {
            try
            {
                List<WelnorexPrintedReference> welnorexPrintedReference = new List<WelnorexPrintedReference>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetWelnorexPrintedReference and returns the list unchanged.
                welnorexPrintedReference = await LookUpDataService.GetWelnorexPrintedReference();
                return Ok(welnorexPrintedReference);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Printed reference list.");
            }
        }

        /// <summary>
        /// Serves the guarantee-detail-type options list with no parameters.
        /// </summary>
        [HttpGet]
        [Route("GetWelnorexGuaranteeDetailType")]
        public async Task<IActionResult> GetWelnorexGuaranteeDetailType()
        {
            try
            {
                List<WelnorexGuaranteeDetailType> welnorexGuaranteeDetailType = new List<WelnorexGuaranteeDetailType>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetWelnorexGuaranteeDetailType; the placeholder list is replaced.
                welnorexGuaranteeDetailType = await LookUpDataService.GetWelnorexGuaranteeDetailType();
                return Ok(welnorexGuaranteeDetailType);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Guaranteed Type list.");
            }
        }

        /// <summary>
        /// Serves the freight-class options list. The freight-class failure text it throws is
        /// reused by the printer, packing and status actions that follow, through the
        /// destination-region route.
        /// </summary>
        [HttpGet]
        [Route("GetWelnorexFreightClass")]
        public async Task<IActionResult> GetWelnorexFreightClass()
        {
            try
            {
                List<WelnorexFreightClass> welnorexFreightClass = new List<WelnorexFreightClass>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetWelnorexFreightClass and returns the list with 200.
                welnorexFreightClass = await LookUpDataService.GetWelnorexFreightClass();
                return Ok(welnorexFreightClass);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Freight class list.");
            }
        }

        /// <summary>
        /// Serves PrinterType items at GetPsPrinterType. It starts a group of print-setting lists
        /// that take no input.
        /// </summary>
        [HttpGet]
        [Route("GetPsPrinterType")]
        public async Task<IActionResult> GetPsPrinterType()
        {
            try
            {
                List<PrinterType> printerTypelist = new List<PrinterType>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetPsPrinterType; a fault is reported with the freight-class message.
                printerTypelist = await LookUpDataService.GetPsPrinterType();
                return Ok(printerTypelist);
            }
            catch (Exception)
            {
                // Carries the freight-class text, so a printer-type failure cannot be told apart
                // by message from the other routes that use it.
                throw new ApplicationException("Getting errors while fetching FedEx Freight class list.");
            }
        }

        /// <summary>
        /// Serves ScanAndPrint items at GetPsScanAndPrint. This list is separate from the
        /// scan-and-print status list at GetScanandPrintStatus.
        /// </summary>
        [HttpGet]
        [Route("GetPsScanAndPrint")]
        public async Task<IActionResult> GetPsScanAndPrint()
        {
            try
            {
                List<ScanAndPrint> scanAndPrinQList = new List<ScanAndPrint>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                    // Awaits GetPsScanAndPrint and replaces the placeholder list.
                    scanAndPrinQList = await LookUpDataService.GetPsScanAndPrint();
                return Ok(scanAndPrinQList);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Freight class list.");
            }
        }

        /// <summary>
        /// Serves DefaultLabelPrinter items at GetPsDefaultLabelPrinter, listing options only and
        /// selecting no printer.
        /// </summary>
        [HttpGet]
        [Route("GetPsDefaultLabelPrinter")]
        public async Task<IActionResult> GetPsDefaultLabelPrinter()
        {
            try
            {
                List<DefaultLabelPrinter> defaultLabelPrinterList = new List<DefaultLabelPrinter>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                    // Awaits GetPsDefaultLabelPrinter; the options are returned unchanged.
                    defaultLabelPrinterList = await LookUpDataService.GetPsDefaultLabelPrinter();
                return Ok(defaultLabelPrinterList);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Freight class list.");
            }
        }

        /// <summary>
        /// Serves DefaultLabelDPI items at GetPsDefaultLabelDPI. The resolution values come
        /// entirely from the service.
        /// </summary>
        [HttpGet]
        [Route("GetPsDefaultLabelDPI")]
        public async Task<IActionResult> GetPsDefaultLabelDPI()
        {
            try
            {
                List<DefaultLabelDPI> defaultLabelDPIList = new List<DefaultLabelDPI>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                    // Awaits GetPsDefaultLabelDPI and returns its list with 200.
                    defaultLabelDPIList = await LookUpDataService.GetPsDefaultLabelDPI();
                return Ok(defaultLabelDPIList);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Freight class list.");
            }
        }

        /// <summary>
        /// Serves PSPackingList items at GetPSPackingList; the route capitalises PS, unlike the Ps
        /// routes just above.
        /// </summary>
        [HttpGet]
        [Route("GetPSPackingList")]
        public async Task<IActionResult> GetPSPackingList()
        {
            try
            {
                List<PSPackingList> pSPackingListList = new List<PSPackingList>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetPSPackingList on the service; a fault uses the freight-class message.
                pSPackingListList = await LookUpDataService.GetPSPackingList();
                return Ok(pSPackingListList);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Freight class list.");
            }
        }

        /// <summary>
        /// Serves OrderShipmentStatus items at GetOrderShipmentStatus, separate from the
        /// order-status list at GetOrderStatus.
        /// </summary>
        [HttpGet]
        [Route("GetOrderShipmentStatus")]
        public async Task<IActionResult> GetOrderShipmentStatus()
        {
            try
            {
                List<OrderShipmentStatus> orderShippingList = new List<OrderShipmentStatus>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetOrderShipmentStatus and returns the list unchanged.
                orderShippingList = await LookUpDataService.GetOrderShipmentStatus();
                return Ok(orderShippingList);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Freight class list.");
            }
        }

        /// <summary>
        /// Serves DestinationRegion items at GetDestinationRegion. It is the last action to throw
        /// the freight-class message.
        /// </summary>
        [HttpGet]
        [Route("GetDestinationRegion")]
        public async Task<IActionResult> GetDestinationRegion()
        {
            try
            {
                List<DestinationRegion> destinatioRegionList = new List<DestinationRegion>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetDestinationRegion; no country or company input narrows the regions.
                destinatioRegionList = await LookUpDataService.GetDestinationRegion();
                return Ok(destinatioRegionList);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Freight class list.");
            }
        }

        /// <summary>
        /// Get Walmart Account Types
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetWalmartAccountType")]
        public async Task<IActionResult> GetWalmartAccountType()
        {
            try
            {
                // Holds marketplace account-type items for the route GetWalmartAccountType.
                List<WalmartAccountType> WalmartAccountTypeList = new List<WalmartAccountType>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetWalmartAccountType and returns the list unchanged.
                WalmartAccountTypeList = await LookUpDataService.GetWalmartAccountType();
                return Ok(WalmartAccountTypeList);
            }
            catch (Exception)
            {
                // The same text is also thrown by the upload-tracking action at the end of the
                // class.
                throw new ApplicationException("Getting errors while fetching Walmart Account Type List.");
            }
        }

        /// <summary>
        /// Get FedEx Packages
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetFedExPackages")]
        public async Task<IActionResult> GetFedExPackages()
        {
            try
            {
                // Holds FedExPackages items for the route GetFedExPackages. This list comes from
                // its own service call, separate from the shipping-method lists.
                List<FedExPackages> gedFedExPackageList = new List<FedExPackages>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetFedExPackages; the package list replaces the placeholder.
                gedFedExPackageList = await LookUpDataService.GetFedExPackages();
                return Ok(gedFedExPackageList);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching FedEx Packages list.");
            }
        }

        /// <summary>
        /// Get EOD Selection
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("GetEODSelection")]
        public async Task<IActionResult> GetEODSelection()
        {
            try
            {
                // Holds EODSelection items for the route GetEODSelection. The EOD abbreviation is
                // used as it appears in the model name.
                List<EODSelection> geteodSelectionList = new List<EODSelection>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetEODSelection on the service and returns it with 200.
                geteodSelectionList = await LookUpDataService.GetEODSelection();
                return Ok(geteodSelectionList);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching EOD selection list.");
            }
        }

        /// <summary>
        /// Serves ScanandPrintStatus items. These are status values, not the scan-and-print options
        /// served at GetPsScanAndPrint.
        /// </summary>
        [HttpGet]
        [Route("GetScanandPrintStatus")]
        public async Task<IActionResult> GetScanandPrintStatus()
        {
            try
            {
                List<ScanandPrintStatus> scanandPrintStatusList = new List<ScanandPrintStatus>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetScanandPrintStatus; a fault gives the scan-and-print status message.
                scanandPrintStatusList = await LookUpDataService.GetScanandPrintStatus();
                return Ok(scanandPrintStatusList);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting errors while fetching scan and print status list.");
            }
        }

        /// <summary>
        /// Serves the upload-tracking options list with no parameters. It is the last action in the
        /// class.
        /// </summary>
        [HttpGet]
        [Route("GetWalmartUploadTracking")]
        public async Task<IActionResult> GetWalmartUploadTracking()
        {
            try
            {
                List<WalmartUploadTracking> walmartUploadTrackings = new List<WalmartUploadTracking>();

                #region Model Validation Error Block

                if (!ModelState.IsValid)
                {
                    List<string> AllErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();

                    if (AllErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", AllErrors) ?? "", ErrorCode = "S01" });
                }
                #endregion
                // Awaits GetWalmartUploadTracking and returns the list unchanged.
                walmartUploadTrackings = await LookUpDataService.GetWalmartUploadTracking();
                return Ok(walmartUploadTrackings);
            }
            catch (Exception)
            {
                // Uses the account-type failure text, so an upload-tracking failure reads the same
                // as a failure at GetWalmartAccountType.
                throw new ApplicationException("Getting errors while fetching Walmart Account Type List.");
            }
        }
        #endregion
    }
}
