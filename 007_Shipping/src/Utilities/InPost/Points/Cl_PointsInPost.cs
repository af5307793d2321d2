/*
 * Looks up parcel delivery points and an organization's dispatch points through the courier REST
 * API and maps the JSON into the entity classes. Each public search builds a /v1/points query URL
 * and hands it to GetDeliveryPoints. That method reads page one and maps every item. It then walks
 * pages 2 to total_pages through GetDeliveryPointsFromPage, using the URL prefix it stores in
 * vrcPagedPointsUrl. Point searches carry no credentials; only the dispatch point calls use
 * vrcLoginInPost, which is filled either from the default courier account or by the caller.
 * GetPaymentType and GetDeliveryPointType turn the raw payment and type fields into enum values
 * with display text.
 */
using Newtonsoft.Json;
using Shipping.Entity.InPost;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Interface;
using Shipping.Utilities.Geocoding.Entity;
using Shipping.Utilities.InPost.Entity;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using Shipping.Properties;
using System.IO;
using Shipping.DAL;
using elmeTia.Utilities;
using Shipping.Utilities.InPost.Enumeration;
using Shipping.Couriers.DTO.InPost.APIResponse.DeliveryPoints;
using Shipping.Couriers.DTO.InPost.APIResponse.DipsatchPoints;
using ShippingCommon;
using ShippingCommon.Utilities;

namespace Shipping.Utilities.InPost.Points
{
    public class Cl_PointsInPost : I_ShipmentPointManager
    {
        /// <summary>
        /// Organization id and bearer token for the dispatch point requests; the point searches do
        /// not use it.
        /// </summary>
        private ClE_InPostAuthorizationData vrcLoginInPost;
        /// <summary>
        /// Query URL of the current search ending in ? or &amp;, ready for page=N; every multi-page
        /// GetDeliveryPoints call rewrites it, and GetDeliveryPointsFromPage reads it.
        /// </summary>
        private string vrcPagedPointsUrl;

        /// <summary>
        /// Needs a default courier account: without one, reading defaultAccount.Id throws, and
        /// Convert.ToInt32 throws when Login is not a whole number.
        /// </summary>
        public Cl_PointsInPost()
        {
            Cl_ShippingDAO data = new Cl_ShippingDAO(Cl_Connection.ConnectionString);
            var inPostAccounts = data.Query.CourierAccountQueryService.CourierAccountListLoad(6);
            var defaultAccount = inPostAccounts.FirstOrDefault(x => x.IsDefault == true);
            var account = data.Query.CourierAccountQueryService.CourierAccountGet(defaultAccount.Id);

            vrcLoginInPost = new ClE_InPostAuthorizationData()
            {
                AccessKey = account.DecryptedAdditionalParam1,
                ID = Convert.ToInt32(account.Login)
            };
        }

        /// <summary>
        /// Takes the caller's credentials as they are, with no database access.
        /// </summary>
        public Cl_PointsInPost(ClE_InPostAuthorizationData vrpLoginInPost)
        {
            vrcLoginInPost = vrpLoginInPost;
        }

        public IEnumerable<ClE_InPostBoxMachine> GetNearestDeliveryPointsByCoordinates(ClE_GeocodingLocation vrlLocation, int vrpDistanceFromRelativPoint)
        {
            int vrlDistance = vrpDistanceFromRelativPoint * 1000;  //inpost mnozy *1000 zeby odleglosc byla w km a nie w metrach
            // Example: a radius of 5 becomes max_distance=5000 in the query.
            string vrlGetNearestPoint = $"{Settings.Default.Shipping_Cl_NewInPost}/v1/points?relative_point={vrlLocation.Latitude},{vrlLocation.Longitude}&max_distance={vrlDistance}";

            return this.GetDeliveryPoints(vrlGetNearestPoint);
        }

        public IEnumerable<ClE_InPostBoxMachine> GetNearestDeliveryPointsByPostCode(string vrpPostCode, int vrpDistanceFromRelativPoint)
        {
            // Same radius scaling as the coordinate search, but centred on a post code instead of
            // coordinates.
            int vrlDistance = vrpDistanceFromRelativPoint * 1000;  //inpost mnozy *1000 zeby odleglosc byla w km a nie w metrach
            string vrlGetNearestPoint = $"{Settings.Default.Shipping_Cl_NewInPost}/v1/points?relative_post_code={vrpPostCode}&max_distance={vrlDistance}";

            return GetDeliveryPoints(vrlGetNearestPoint);
        }

        public ClE_InPostBoxMachine GetDeliveryPointByName(string vrpName)
        {
            // An empty name is rejected before any request is made.
            if (string.IsNullOrEmpty(vrpName))
            {
                throw new InvalidOperationException("Nie podano nazwy punktu.");
            }

            string vrlGetDeliveryPointByName = $"{Settings.Default.Shipping_Cl_NewInPost}/v1/points?name={vrpName}";
            // Returns null when the API lists no point of that name.
            return GetDeliveryPoints(vrlGetDeliveryPointByName).FirstOrDefault();
        }

        public IEnumerable<ClE_InPostBoxMachine> GetAllDeliveryPoints()
        {
            // Unfiltered list: every page of the full point set is fetched, one request per page.
            string vrlGetAllDeliveryPoints = $"{Settings.Default.Shipping_Cl_NewInPost}/v1/points";
            return GetDeliveryPoints(vrlGetAllDeliveryPoints);
        }

        /// <summary>
        /// Sends an unauthenticated GET; network and HTTP errors propagate to the caller, while
        /// JSON errors on this first page go through the Error handler below.
        /// </summary>
        private IEnumerable<ClE_InPostBoxMachine> GetDeliveryPoints(string vrpUrl)
        {
            List<ClE_InPostBoxMachine> vrlPointsList = new List<ClE_InPostBoxMachine>();
            ClE_DeliveryPointResponse vrlDeliveryPointsFullData;

            WebRequest webRequest = WebRequest.Create(vrpUrl);

            webRequest.Method = "GET";
            webRequest.ContentType = "application/json";

            StreamReader reader = new StreamReader(webRequest.GetResponse().GetResponseStream());

            string end = reader.ReadToEnd();
            // Marking each error as handled lets deserialization carry on past bad members instead
            // of throwing; the variable then takes whatever object DeserializeObject returns.
            vrlDeliveryPointsFullData = JsonConvert.DeserializeObject<ClE_DeliveryPointResponse>(end,new JsonSerializerSettings()
            {
                Error = (sender, args) =>
                {
                    vrlDeliveryPointsFullData = null;
                    args.ErrorContext.Handled = true;
                }
            }); 
                
            // Guards both a null result and a response without items; in either case an empty list
            // is returned and no further pages are requested.
            if (vrlDeliveryPointsFullData != null && vrlDeliveryPointsFullData.items != null)
            {
                foreach (ClE_DeliveryPoint unit in vrlDeliveryPointsFullData.items)
                {
                    // Description joins name, post code, city, street and building number, e.g.
                    // "ABC01 00-001 City, Street 5"; every item must carry address_details.
                    vrlPointsList.Add(
                        new ClE_InPostBoxMachine
                        {
                            Name = unit.name,
                            Type = GetDeliveryPointType(unit.type),
                            Province = unit.address_details.province,
                            PostCode = unit.address_details.post_code,
                            City = unit.address_details.city,
                            Street = unit.address_details.street,
                            BuildingNumber = unit.address_details.building_number,
                            Description = $"{unit.name} {unit.address_details.post_code} {unit.address_details.city}, {unit.address_details.street} {unit.address_details.building_number}",
                            Distance = unit.distance,
                            PaymentAvailable = unit.payment_available,
                            PaymentType = GetPaymentType(unit.payment_type)
                        });
                }

                reader.Close();

                // Pages after the first come from GetDeliveryPointsFromPage, which requests page=N
                // with this call's search filters.
                if (vrlDeliveryPointsFullData.total_pages > 1)
                {
                    // Example: .../v1/points?name=X becomes .../v1/points?name=X& and
                    // .../v1/points becomes .../v1/points?, so page=N can be appended directly.
                    vrcPagedPointsUrl = vrpUrl + (vrpUrl.Contains("?") ? "&" : "?");
                    // With total_pages 3, this fetches pages 2 and 3 and appends them after page
                    // one, keeping the API's order.
                    for (int i = 2; i <= vrlDeliveryPointsFullData.total_pages; i++)
                    {
                        vrlPointsList.AddRange(GetDeliveryPointsFromPage(i));
                    }
                }
            }
            return vrlPointsList;
        } 

        /// <summary>
        /// Page fetch using the filters of the current search; unlike the first page it has no
        /// error handler.
        /// </summary>
        private IEnumerable<ClE_InPostBoxMachine> GetDeliveryPointsFromPage(int vrpPageNumber)
        {
            List<ClE_InPostBoxMachine> vrlPointsList = new List<ClE_InPostBoxMachine>();

            // Relies on vrcPagedPointsUrl having just been set by GetDeliveryPoints; called on its
            // own, it would use a stale or null prefix.
            WebRequest webRequest = WebRequest.Create($"{vrcPagedPointsUrl}page={vrpPageNumber}");

            webRequest.Method = "GET";
            webRequest.ContentType = "application/json";

            StreamReader reader = new StreamReader(webRequest.GetResponse().GetResponseStream());

            string end = reader.ReadToEnd();
            // Any network, HTTP or JSON error here propagates out of GetDeliveryPoints, and the
            // pages already read are lost.
            ClE_DeliveryPointResponse data = JsonConvert.DeserializeObject<ClE_DeliveryPointResponse>(end);

            foreach (ClE_DeliveryPoint unit in data.items)
            {
                // The mapping matches the first page field for field, so merged results are
                // uniform.
                vrlPointsList.Add(
                    new ClE_InPostBoxMachine
                    {
                        Name = unit.name,
                        Type = GetDeliveryPointType(unit.type),
                        Province = unit.address_details.province,
                        PostCode = unit.address_details.post_code,
                        City = unit.address_details.city,
                        Street = unit.address_details.street,
                        BuildingNumber = unit.address_details.building_number,
                        Description = $"{unit.name} {unit.address_details.post_code} {unit.address_details.city}, {unit.address_details.street} {unit.address_details.building_number}",
                        Distance = unit.distance,
                        PaymentAvailable = unit.payment_available,
                        PaymentType = GetPaymentType(unit.payment_type)
                    });
            }
            reader.Close();

            return vrlPointsList;
        }

        /// <summary>
        /// Checks lack, cash, card and cashAndCard in that order and takes the first non-null one;
        /// when all are null, the result keeps a null PaymentType and the enum's default value.
        /// </summary>
        private ClE_PaymentType GetPaymentType(ClE_PaymentTypeResponse vrpPaymentType)
        {
            ClE_PaymentType vrlPaymentType = new ClE_PaymentType();
            if (vrpPaymentType.lack != null)
            {
                // Display names are looked up by the id of the enum member each branch sets.
                vrlPaymentType.PaymentType = Cl_DictionaryObject.ReturnListFromEnum<E_InPostBoxMachinePaymentType>().First(x=>x.Id == (int)E_InPostBoxMachinePaymentType.NoCod).Name;
                vrlPaymentType.PaymentTypeEnum = E_InPostBoxMachinePaymentType.NoCod;
            }
            else if (vrpPaymentType.cash != null)
            {
                vrlPaymentType.PaymentType = Cl_DictionaryObject.ReturnListFromEnum<E_InPostBoxMachinePaymentType>().First(x => x.Id == (int)E_InPostBoxMachinePaymentType.Cash).Name;
                vrlPaymentType.PaymentTypeEnum = E_InPostBoxMachinePaymentType.Cash;
            }
            else if (vrpPaymentType.card != null)
            {
                vrlPaymentType.PaymentType = Cl_DictionaryObject.ReturnListFromEnum<E_InPostBoxMachinePaymentType>().First(x => x.Id == (int)E_InPostBoxMachinePaymentType.Card).Name;
                vrlPaymentType.PaymentTypeEnum = E_InPostBoxMachinePaymentType.Card;
            }
            else if (vrpPaymentType.cashAndCard != null)
            {
                vrlPaymentType.PaymentType = Cl_DictionaryObject.ReturnListFromEnum<E_InPostBoxMachinePaymentType>().First(x => x.Id == (int)E_InPostBoxMachinePaymentType.CardAndCash).Name;
                vrlPaymentType.PaymentTypeEnum = E_InPostBoxMachinePaymentType.CardAndCash;
            }
            return vrlPaymentType;
        }

        /// <summary>
        /// Locker types win over pop: a point listing both parcel_locker and pop is reported as
        /// BoxMachine.
        /// </summary>
        private ClE_DeliveryPointType GetDeliveryPointType(string[] vrpType)
        {
            ClE_DeliveryPointType vrlDeliveryPointType = new ClE_DeliveryPointType();
            // Matching is exact against the enum member names, so any other spelling falls through
            // to the last branch.
            if (vrpType.Contains(E_DeliveryPointType.parcel_locker.ToString()) || vrpType.Contains(E_DeliveryPointType.parcel_locker_only.ToString()))
            {
                vrlDeliveryPointType.DeliveryPointType = "Paczkomat";
                vrlDeliveryPointType.DeliveryPointTypeEnum =E_InPostBoxMachineType.BoxMachine;
            }
            else if (vrpType.Contains(E_DeliveryPointType.pop.ToString()))
            {
                vrlDeliveryPointType.DeliveryPointType = "Punkt obsługi paczek";
                vrlDeliveryPointType.DeliveryPointTypeEnum = E_InPostBoxMachineType.ReceivingPoint;
            }
            else
            {
                // Unknown types are joined with no separator, e.g. ["x", "y"] gives "xy", and
                // DeliveryPointTypeEnum keeps its default value.
                vrlDeliveryPointType.DeliveryPointType = string.Empty;

                foreach (string type in vrpType)
                {
                    vrlDeliveryPointType.DeliveryPointType += type;
                }
            }

            return vrlDeliveryPointType;
        }

        /// <summary>
        /// Never throws: every failure is shown to the user as an error message, and whatever was
        /// collected is returned, which is empty if the request failed.
        /// </summary>
        public IEnumerable<ClE_InPostDispatchPoint> GetDispatchPoints()
        {
            List<ClE_InPostDispatchPoint> vrpPointList = new List<ClE_InPostDispatchPoint>();

            try
            {
                WebRequest webRequest = WebRequest.Create($"{Settings.Default.Shipping_Cl_NewInPost}/v1/organizations/{vrcLoginInPost.ID}/dispatch_points");

                webRequest.Method = "GET";
                webRequest.ContentType = "application/json";

                string vrlAccessToken = vrcLoginInPost.AccessKey;
                webRequest.Headers.Add("Authorization", "Bearer " + vrlAccessToken);

                StreamReader reader = new StreamReader(webRequest.GetResponse().GetResponseStream());

                string end = reader.ReadToEnd();
                ClE_DispatchPoints vrlPoints = JsonConvert.DeserializeObject<ClE_DispatchPoints>(end);


                foreach (ClE_DispatchPoint stuff in vrlPoints.items)
                {
                    vrpPointList.Add(new ClE_InPostDispatchPoint { PointName = stuff.name });
                }

                reader.Close();
            }
            catch (Exception vrlException)
            {
                string msg = vrlException.Message;
                // An authorization failure is recognised only by the text 401 appearing in the
                // exception message, and is shown with the description of LackAuthorization.
                if (msg.Contains(401.ToString()))
                {
                    ShippingCommon.Cl_Common.Messages.Error(E_ResponseErrorCode.LackAuthorization.GetAttributeValue<string, ShippingCommon.Utilities.Cl_EnumDesc>(x => x.Desc));
                }
                else
                {
                    ShippingCommon.Cl_Common.Messages.Error(vrlException.Message);
                }
            }

            return vrpPointList;
        }

        /// <summary>
        /// Unlike GetDispatchPoints, errors from the request or parsing propagate; returns the raw
        /// API item for the first match, or null when none matches.
        /// </summary>
        public ClE_DispatchPoint GetDispatchPoint(string vrpPointName)
        {
            if (!string.IsNullOrEmpty(vrpPointName))
            {
                WebRequest webRequest = WebRequest.Create($"{Settings.Default.Shipping_Cl_NewInPost}/v1/organizations/{vrcLoginInPost.ID}/dispatch_points?name={vrpPointName}");

                webRequest.Method = "GET";
                webRequest.ContentType = "application/json";

                string vrlAccessToken = vrcLoginInPost.AccessKey;
                webRequest.Headers.Add("Authorization", "Bearer " + vrlAccessToken);

                StreamReader reader = new StreamReader(webRequest.GetResponse().GetResponseStream());

                ClE_DispatchPoints vrlPoints = JsonConvert.DeserializeObject<ClE_DispatchPoints>(reader.ReadToEnd());

                reader.Close();

                return vrlPoints.items.FirstOrDefault();
            }

            // Reached only for a null or empty name.
            throw new InvalidOperationException("Nie podano punktu odbioru.");
        }

        public string GetShipmentPointDescriptionByCode(string vrpPointCode)
        {
            // An empty code makes GetDeliveryPointByName throw InvalidOperationException rather
            // than return the empty string.
            var point = GetDeliveryPointByName(vrpPointCode);
            if (point!=null)
            {
                return point.Description;
            }

            // A code that matches no point yields an empty description.
            return string.Empty;
        }
    }
}
