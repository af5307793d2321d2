/*
 * Carries a saved package's name, its weight and three dimensions with their unit codes, and who
 * last changed it and when.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class UpdatePackageRequest
    {
        public int ID { get; set; }
        public int UserId { get; set; }
        [Required]
        public int CompanyId { get; set; }
        [Required]
        public string PackageName { get; set; } = null!;
        /// <summary>
        /// These decimals take their meaning from WeightUnit and DimensionUnit. A value left out of
        /// the request binds as 0.
        /// </summary>
        public decimal ParcelWeight { get; set; }
        public decimal ParcelLength { get; set; }
        public decimal ParcelWidth { get; set; }
        public decimal ParcelDepth { get; set; }
        public int DimensionUnit { get; set; }      //1=Inch, 2=Centimeter
        public int WeightUnit { get; set; }         //1=Pound and Ounce, 2= KG
        public int ModifyUserID { get; set; }
        public DateTime ModifyDate { get; set; }
        public string ModifiedBy { get; set; } = string.Empty;
    }
}
