/*
 * Inherits every DerivedOriginDetail member and adds only an airportId string.
 */
namespace Shipping.Responses
{
    public class DerivedDestinationDetail : DerivedOriginDetail
    {
        public string airportId { get; set; }
    }
}
