/*
 * Result of an end-of-day history query, holding EODHistory entries in a list that starts null.
 */
using Shipping.Models;
using System.Collections.Generic;

namespace Shipping.Responses
{
    public class EODHistoryResponse : BaseResponse
    {
        public EODHistoryResponse()
        {

        }
        public List<EODHistory> Response { get; set; }
    }
}
