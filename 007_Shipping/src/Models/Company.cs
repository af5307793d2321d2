/*
 * Models a company account: its name, creation date, active flag, cost method, shipping profile
 * and email verification state, plus collections of its registrations, plans, item images, item
 * registrations and users. IncludeInReport sets the order of the first five columns in the report
 * export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Fingers10.ExcelExport.Attributes;


namespace Shipping.Models;

public class Company
{
    /// <summary>
    /// Property initializers run before this constructor body. The HashSet assignments here
    /// therefore replace the null! defaults, and a new Company starts with five empty collections
    /// rather than null.
    /// </summary>
    public Company()
    {
        AccountRegistrations = new HashSet<AccountRegistration>();
        CompanyPlans = new HashSet<CompanyPlan>();
        ItemImages = new HashSet<ItemImage>();
        ItemRegistrations = new HashSet<ItemRegistration>();
        Users = new HashSet<User>();
    }
    [Key]
    [IncludeInReport(Order = 1)]
    public int CompanyId { get; set; }

    [IncludeInReport(Order = 2)]
    public string? CompanyName { get; set; }

    [IncludeInReport(Order = 3)]
    public DateTime CreatedDate { get; set; }

    [IncludeInReport(Order = 4)]
    public bool IsActive { get; set; }

    [IncludeInReport(Order = 5)]
    public int CostMethod { get; set; }
    public int ShippingProfileID { get; set; }
    /// <summary>
    /// Starts as false, so a new company counts as unverified until this flag is set.
    /// </summary>
    public bool isEmailVerified { get; set; } = false;
    public string? EmailCode { get; set; }
    public virtual ICollection<AccountRegistration> AccountRegistrations { get; set; } = null!;
    public virtual ICollection<CompanyPlan> CompanyPlans { get; set; } = null!;
    public virtual ICollection<ItemImage> ItemImages { get; set; } = null!;
    public virtual ICollection<ItemRegistration> ItemRegistrations { get; set; } = null!;
    public virtual ICollection<User> Users { get; set; } = null!;
}
