/*
 * Geometry wrapper whose location element carries the coordinates the lookup returns.
 */
using System;
using System.Xml.Serialization;

namespace Shipping.Utilities.Geocoding.Entity
{
  [Serializable]
  public class ClE_Geometry
  {
    [XmlElement(ElementName = "location")]
    public ClE_GeocodingLocation location { get; set; }
  }
}
