/*
 * Links a customs-info row to a product through ProductID, with only these two fields.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
    public class ProductCustomsInfo
    {
        public int ID { get; set; }
        public int ProductID { get; set; }
    }
}
