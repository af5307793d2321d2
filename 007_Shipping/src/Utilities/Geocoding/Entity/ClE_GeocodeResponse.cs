/*
 * Root of the geocoding XML reply; result stays null when the reply has no result element.
 */
using System;
using System.Xml.Serialization;

namespace Shipping.Utilities.Geocoding.Entity
{
  [XmlRoot(ElementName = "GeocodeResponse", IsNullable = true)]
  [Serializable]
  public class ClE_GeocodeResponse
  {
    [XmlElement(ElementName = "status")]
    public string status { get; set; }
    [XmlElement(ElementName = "result")]
    public ClE_GeocodeResult result { get; set; }
  }
}
