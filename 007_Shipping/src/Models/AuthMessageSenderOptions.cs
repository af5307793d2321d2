/*
 * Groups three plain models: options that carry a SendGrid key, a shipment that pairs a from
 * address and a to address with a parcel, and that parcel's weight and three dimensions as
 * doubles.
 */
namespace Shipping.Models;
using EasyPost;
using RestSharp.Authenticators;
using Microsoft.Extensions.Configuration;

public class AuthMessageSenderOptions
{
    public string? SendGridKey { get; set; }
}
public class CreateShipment
{
    public from_address from_address { get; set; } = null!;
    public to_address to_address { get; set; } = null!;

    public parcel parcel { get; set; } = null!;
}

public class parcel
{
    public double weightOunces { get; set; }
    public double heightInches { get; set; }
    public double widthInches { get; set; }
    public double lengthInches { get; set; }
}
