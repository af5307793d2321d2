/*
 * Checks whether a set of orders may be combined, without changing any of them. The request must
 * name at least two order IDs, and each is looked up in turn among the company's WelnoRexOrders.
 * The first ID not found ends the check with INVALID_ORDER_ID. Orders already flagged isCombineOrd
 * are gathered into one message that rejects the whole request. Any exception is logged with the
 * request IDs and caller IP and returned as a failed response.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Microsoft.Extensions.Logging;
using Shipping.Responses;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;

namespace Shipping.Services;

public partial class WelnorexOrderService : IWelnorexOrders
{
    public async Task<BaseResponse> CombineOrders(CombineOrderRequest req)
    {
        try
        {
            // Zero or one ID fails here; a null ids array throws instead and ends in the catch
            // block.
            if(req.ids.Length <= 1)
            {
                return new BaseResponse
                {
                    Success = false,
                    ErrorCode = ErrorCode.MORE_THAN_TWO_ORDER_REQUIRED,
                    ErrorMessage = "Minimum two orders are required to combine.",
                    Message = "",
                };
            }

            WelnoRexOrders firstOrder = null;
            // Collects the OrderId of each already-combined order; for IDs 5, 8, 9 where 5 and 9
            // are combined with OrderIds A and C, it ends as "Order(s): 'A', 'C' are already
            // combined order(s)!".
            string response = "Order(s):";
            // Set once any combined order is listed, so it both places commas between entries and
            // triggers the rejection after the loop.
            bool appendComma = false;
            if (req.ids.Length > 1)
            {
                // Filtering by CompanyId means an ID belonging to another company is reported as
                // invalid, the same as a nonexistent one.
                firstOrder = await this._context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == req.ids[0] && f.CompanyId == req.companyID);
                if (firstOrder == null)
                {
                    return new BaseResponse
                    {
                        Success = false,
                        ErrorCode = ErrorCode.INVALID_ORDER_ID,
                        ErrorMessage = "Order ID is invalid: " + req.ids[0].ToString(),
                        Message = ""
                    };
                }

                if (firstOrder.isCombineOrd)
                {
                    appendComma = true;
                    response += " '" + firstOrder.OrderId + "'";
                }

                // IDs are queried one at a time; a missing ID returns at once, discarding any
                // combined orders listed so far.
                for (int i = 1; i < req.ids.Length; i++)
                {
                    var order = await this._context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == req.ids[i] && f.CompanyId == req.companyID);
                    if (order == null)
                    {
                        return new CombineOrderResponse
                        {
                            Success = false,
                            ErrorCode = ErrorCode.INVALID_ORDER_ID,
                            ErrorMessage = "Order ID is invalid: " + req.ids[i].ToString(),
                            Message = ""
                        };
                    }

                    if (order.isCombineOrd)
                    {
                        if (appendComma)
                        {
                            response += ",";
                        }
                        appendComma = true;
                        response += " '" + order.OrderId + "'";
                    }

                }
                // Reached only after every ID was found, so a missing ID always takes precedence
                // over combined ones.
                if (appendComma)
                {
                    response += " are already combined order(s)!";
                    return new BaseResponse
                    {
                        Success = false,
                        ErrorCode = ErrorCode.INVALID_ORDER_COMBINE_REQUEST,
                        ErrorMessage = response,
                        Message = ""
                    };
                }
            }
            // Success means only that the request passed validation.
            return new BaseResponse
            {
                Success = true,
                ErrorMessage = "",
                Message = "Sucess",
                ErrorCode = ""
            };

        }
        catch(Exception e)
        {
            _logger.Log(LogLevel.Error,$"Exception: {e.ToString()} {Environment.NewLine} Request Check Combine Orders IDs: {JsonConvert.SerializeObject(req.ids)} IP Address: {_commSvc.GetIp().Result}");
            // Unlike the validation failures, the error code here is a literal string and the
            // message is the raw exception message.
            return new BaseResponse
            {
                Success = false,
                ErrorMessage = e.Message,
                ErrorCode = "COMBINE_ORD_EXC"
            };
        }
    }
}
