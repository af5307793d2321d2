/*
 * Describes a rate shop for update: its name, destination region, description and maximum delivery
 * days, the shipping methods it covers, and insert and update audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Shipping.Models;


namespace Shipping.Requests
{
    public class UpdateRateShopRequest
    {
        public int UserId { get; set; }
        public int CompanyId { get; set; }
        public int Id { get; set; }
        public string Name { get; set; } = null!;
        public int DestinationRegionId { get; set; }
        public string? Description { get; set; }
        public int MaxDeliveryDays { get; set; }
        /// <summary>
        /// Defaults to true, so a request that omits isActive keeps the rate shop active.
        /// </summary>
        public bool isActive { get; set; } = true;
        public string insertedBy { get; set; } = null!;
        public int insertedUserID { get; set; }
        public DateTime insertDate { get; set; }
        public string updatedBy { get; set; } = null!;
        public int updateUserID { get; set; }
        public DateTime updateDate { get; set; }
        public bool isDeleted { get; set; }
        /// <summary>
        /// Starts as null rather than empty, so a request without this list leaves it null for any
        /// code that iterates over it.
        /// </summary>
        public List<RateShopShippingMethod> RateShopShipping { get; set; } = null!;
    }
    
}
