/*
 * Adds one required uploaded file, bound as IFormFile, to BaseRequest's members.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class PrintersandScalesLogosRequest:BaseRequest
    {
        [Required]
        public IFormFile File { get; set; }
    }
}
