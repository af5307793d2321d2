/*
 * Coordinates read from the lat and lng elements, kept as unparsed strings.
 */
using System;
using System.Xml.Serialization;

namespace Shipping.Utilities.Geocoding.Entity
{
  [Serializable]
  public class ClE_GeocodingLocation
  {
    [XmlElement(ElementName = "lat")]
    public string Latitude { get; set; }
    [XmlElement(ElementName = "lng")]
    public string Longitude { get; set; }
  }
}
