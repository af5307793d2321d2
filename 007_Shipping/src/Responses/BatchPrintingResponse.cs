/*
 * Result of batch printing, carrying the EasyPost Batch that was created.
 */
using EasyPost.Models.API;

namespace Shipping.Responses
{
    public class BatchPrintingResponse : BaseResponse
    {
        public BatchPrintingResponse() { }
        public Batch BatchCreated { get; set; }
    }
}
