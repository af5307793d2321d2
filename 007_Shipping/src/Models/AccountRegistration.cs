/*
 * Holds one account registration for a company: its street, city, state and zip, contact email and
 * phone, flags, and creation audit fields. Every field except RegistrationId is nullable, so any
 * of them may be absent.
 */
using System;

namespace Shipping.Models;

public class AccountRegistration
{
    public long RegistrationId { get; set; }

    public int? CompanyId { get; set; }

    public string? Street { get; set; }

    public int? CityId { get; set; }

    public int? StateId { get; set; }

    public string? ZipCode { get; set; }

    public bool? IsValidAddressRequired { get; set; }

    public string? RegisteredEmail { get; set; }

    public string? Phone { get; set; }

    public bool? IsActive { get; set; }

    public int? CreatedBy { get; set; }

    public DateTime? CreatedDate { get; set; }

    public virtual Company? Company { get; set; }
}
