/*
 * Holds per-SKU shipping data for a company and user: a weight for a given quantity, optional
 * width, height and depth with a DimensionUnit, an optional package count, and nullable ids for
 * each service-level slot (standard, expedited, second-day, one-day, economy and the
 * StandardIntId, ExpeditedIntId and EconomyIntId variants). Active and deleted flags sit alongside
 * creation and modification dates.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Channels;


namespace Shipping.Models
{
        public class ItemWeight
        {
            public int Id { get; set; }
            [Required]
            public string ProductSKU { get; set; }
            [Required]
            public int Quantity { get; set; }
            /// <summary>
            /// Weight is a non-nullable decimal defaulting to 0, while Width, Height and Depth are
            /// nullable so dimensions can be left unknown.
            /// </summary>
            public decimal Weight { get; set; }
            public int? UnitId { get; set; }
            public int? PackageCount { get; set; }
            public int? StandardId { get; set; }
            public int? ExpeditedId { get; set; }
            public int? SecondDayId { get; set; }
            public int? OneDayId { get; set; }
            public int? EconomyId { get; set; }
            public decimal? Width { get; set; }
            public decimal? Height { get; set; }
            public decimal? Depth { get; set; }
            public int DimensionUnit { get; set; }
            public bool IsActive { get; set; }
            public DateTime CreatedDate { get; set; }
            /// <summary>
            /// ModifiedDate stays null until set, unlike the non-nullable CreatedDate.
            /// </summary>
            public DateTime? ModifiedDate { get; set; }
            [Required]
            public int CompanyId { get; set; }
            [Required]
            public int UserId { get; set; }
            public bool IsDeleted { get; set; }
            public int? StandardIntId { get; set; }
            public int? ExpeditedIntId { get; set; }
            public int? EconomyIntId { get; set; }

    }
}
