/*
 * Address parts for the geocoding query, which reads City, PostCode, Street and BuildingNumber.
 */
namespace Shipping.Utilities.Geocoding.Entity
{
  public class ClE_BaseAddressInformation
  {
    public string City { get; set; }
    public string PostCode { get; set; }
    public string Street { get; set; }
    public string BuildingNumber { get; set; }
    public string LocalNumber { get; set; }
  }
}
