/*
 * Looks up latitude and longitude for an address through the Google Maps geocoding XML service,
 * returning them as strings or null. The reply is read whole and deserialized into the entity
 * classes. When there is no result, the reply text is searched for a status name, and a matching
 * warning is shown.
 */
using ShippingCommon;
using ShippingCommon.Utilities;
using elmeTia.Utilities;
using Shipping.Utilities.Geocoding.Entity;
using Shipping.Utilities.Geocoding.Enumeration;
using System;
using System.Linq;
using System.Net;
using System.IO;

using System.Xml.Serialization;


namespace Shipping.Utilities.Geocoding
{
  public class Cl_GoogleMapsGeocoding
  {
    public ClE_GeocodingLocation GetGeographicalCoordinates(ClE_BaseAddressInformation vrpAddress)
    {
      try
      {
        // Address parts go into the query as they stand, so a null part becomes an empty segment.
        var request = WebRequest.Create($"http://maps.googleapis.com/maps/api/geocode/xml?address={vrpAddress.Street}+{vrpAddress.BuildingNumber},+{vrpAddress.City},{vrpAddress.PostCode}&sensor=true_or_false");
        request.Method = "GET";

        var rs = request.GetResponse().GetResponseStream();
        var responseString = new StreamReader(rs).ReadToEnd();

        TextReader textReader = new StringReader(responseString);     
        var deSerializerAdditional = new XmlSerializer(typeof(ClE_GeocodeResponse));
        var objectAdditional = deSerializerAdditional.Deserialize(textReader) as ClE_GeocodeResponse;

        // A reply without a result element leaves result null, which leads to the status search.
        if (objectAdditional.result != null)
        {
          return objectAdditional.result.geometry.location;
        }
        else
        {
          var values = Enum.GetValues(typeof(E_GeocodingStatus));

          // The first enum member whose name appears anywhere in the reply wins, so declaration
          // order decides overlaps.
          foreach (E_GeocodingStatus value in values)
          {
            if (responseString.Contains(value.ToString()))
            {
              Cl_Common.Messages.Warning(value.GetAttributeValue<string, ShippingCommon.Utilities.Cl_EnumDesc>(x => x.Desc), E_WhitespaceCharacterType.Dot);
              break;
            }
          }

          return null;
        }
      }
      catch
      {
        // Any exception, whether from the network, parsing or a null reference, returns null, the
        // same as an address that was not found.
        return null;
      }
    }
  }
}
