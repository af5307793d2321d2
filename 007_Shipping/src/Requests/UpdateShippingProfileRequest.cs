/*
 * Pairs a company id with the shipping profile id to assign to it.
 */
namespace Shipping.Requests;

public class UpdateShippingProfileRequest
{
    public int CompanyID { get; set; }
    public int ShippingProfileID { get; set; }
}
