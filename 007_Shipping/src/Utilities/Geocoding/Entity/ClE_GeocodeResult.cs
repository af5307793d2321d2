/*
 * A single reply result, holding only its geometry element.
 */
using System;
using System.Xml.Serialization;

namespace Shipping.Utilities.Geocoding.Entity
{
  [Serializable]
  public class ClE_GeocodeResult
  {
    [XmlElement(ElementName = "geometry")]
    public ClE_Geometry geometry { get; set; }
  }
}
