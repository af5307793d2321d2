/*
 * Plain address shape in which only streetLines is created, as an empty list; city, state, postal
 * and country codes start null.
 */
namespace Shipping.Models.FedExModel;

public class FedExAddress
{
    public FedExAddress()
    {
        streetLines = new List<string>();
    }

    public List<string> streetLines { get; set; }
    public string city { get; set; }
    public string stateOrProvinceCode { get; set; }
    public string postalCode { get; set; }
    public string countryCode { get; set; }  
}
