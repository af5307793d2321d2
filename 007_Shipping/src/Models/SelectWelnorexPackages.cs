/*
 * Holds one saved package entry for a company and user: a name, weight and three sizes as
 * decimals, and weight and dimension unit codes each paired with a display name.
 */
using System;

namespace Shipping.Models
{
    public class SelectWelnorexPackages
    {
        public int ID { get; set; }
        public int UserId { get; set; }
        public int CompanyId { get; set; }
        public string PackageName { get; set; }
        public decimal ParcelWeight { get; set; }
        public decimal ParcelLength { get; set; }
        public decimal ParcelWidth { get; set; }
        public decimal ParcelDepth { get; set; }
        public int DimensionUnit { get; set; }
        public string DimensionUnitName { get; set; }
        public int WeightUnit { get; set; }
        public string WeightUnitName { get; set; }
        /// <summary>
        /// CreatedBy and ModifiedBy start as empty strings but UpdatedBy starts null; CreatedDate
        /// and ModifyDate are non-nullable and hold DateTime.MinValue until set.
        /// </summary>
        public string CreatedBy { get; set; } = string.Empty;
        public DateTime CreatedDate { get; set; }
        public string ModifiedBy { get; set; } = string.Empty;
        public int ModifyUserID { get; set; }
        public DateTime ModifyDate { get; set; }
        public bool IsActive { get; set; } = true;
        public bool isDeleted { get; set; }
        public string UpdatedBy { get; set; }
    }
}
