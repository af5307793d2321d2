/*
 * Queries the courier REST API for the organization record and turns it into a connection check
 * and a list of parcel service types. Every public method goes through GetRequestStream. It
 * resolves credentials, using explicit arguments first and otherwise the default courier account
 * from the database, and sends an authenticated GET, returning a null stream on any failure.
 * GetAvailableService then reads and deserializes that stream through GetOrganizationData and
 * converts each service name to EInPostParcelType. The vrpShowMessage flag decides whether a parse
 * failure becomes a warning dialog or an exception.
 */
using Newtonsoft.Json;
using Shipping.Application.Shared.InPost.Parcel.Enumeration;
using Shipping.Couriers.DTO.InPost.APIResponse.Organization;
using Shipping.DAL;
using Shipping.Properties;
using Shipping.Utilities.EnumConverter;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using ShippingCommon;

namespace Shipping.Utilities.InPost.Organization
{
    public class Cl_Organization
    {
        /// <summary>
        /// Returns true only when the authenticated GET succeeds and yields a response stream; the
        /// stream is disposed at once and nothing is read. Missing credentials, a missing default
        /// account or an HTTP error status all give false.
        /// </summary>
        public bool ConnectionCheck(string vrpAccessToken="", string vrpOrganizationId="")
        {
            Stream vrlStream = GetRequestStream(vrpAccessToken, vrpOrganizationId);

            if (vrlStream != null)
            {
                vrlStream.Dispose();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns null when the request or parsing fails; service names that do not match
        /// EInPostParcelType are left out silently.
        /// </summary>
        public IEnumerable<EInPostParcelType> GetAvailableServices(string vrpAccessToken = "", string vrpOrganizationId = "", bool vrpShowMessage = true)
        {
            return GetAvailableService(vrpAccessToken, vrpOrganizationId, vrpShowMessage);
        }

        /// <summary>
        /// Returns false whenever no exception escapes, including when the request itself fails;
        /// the first service name that EInPostParcelType lacks surfaces as an exception, which is
        /// rethrown to the caller.
        /// </summary>
        public bool CheckIfNewServiceAvailable(string vrpAccessToken = "", string vrpOrganizationId = "", bool vrpShowMessage = true)
        {
            try
            {
                this.GetAvailableService(vrpAccessToken, vrpOrganizationId, vrpShowMessage, true);
                return false;

            }
            catch (Exception vrlException)
            {

                throw vrlException;
            }
        }

        /// <summary>
        /// vrpShowMessage controls parse-error handling in GetOrganizationData, while
        /// vrpShowMessageWhenNewService turns an unknown service name into an exception instead of
        /// skipping it.
        /// </summary>
        private IEnumerable<EInPostParcelType> GetAvailableService(string vrpAccessToken = "", string vrpOrganizationId = "", bool vrpShowMessage = true, bool vrpShowMessageWhenNewService=false)
        {
            Stream vrlStream = GetRequestStream(vrpAccessToken, vrpOrganizationId);

            if (vrlStream != null)
            {
                Cl_OrganizationResponse vrlOrganization = GetOrganizationData(vrlStream, vrpShowMessage);

                // Null comes from a parse failure already reported as a warning, or from a body
                // that deserializes to null.
                if (vrlOrganization == null)
                {
                    return null;
                }

                List<EInPostParcelType> vrlServicesList = new List<EInPostParcelType>();

                // Example: services ["a", "zzz"] where only "a" converts give a one-item list, or
                // an exception naming "zzz" when vrpShowMessageWhenNewService is set.
                foreach (var item in vrlOrganization.services)
                {
                    try
                    {
                        EInPostParcelType vrlService = Cl_EnumConverter.ConvertToEnum<EInPostParcelType>(item);
                        vrlServicesList.Add(vrlService);
                    }
                    catch
                    {
                        if (vrpShowMessageWhenNewService)
                        {
                            throw new Exception($"Dostępne są nowe serwisy: {item}. \nSkontaktuj się z firmą elmeTia w celu przeprowadzenia aktualizacji.");
                        }
                         
                    }
                }

                return vrlServicesList;
            }

            return null;
        }

        /// <summary>
        /// The default account is loaded before the arguments are looked at, so a failing lookup
        /// returns null even when both values were passed in.
        /// </summary>
        private Stream GetRequestStream(string vrpAccessToken="", string vrpOrganizationId="")
        {
            try
            {
                Cl_ShippingDAO data = new Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString);
                var inPostAccounts = data.Query.CourierAccountQueryService.CourierAccountListLoad(6);
                var defaultAccount = inPostAccounts.FirstOrDefault(x => x.IsDefault == true);
                var account = data.Query.CourierAccountQueryService.CourierAccountGet(defaultAccount.Id);

                // An empty or null argument falls back to the account: the token comes from
                // DecryptedAdditionalParam1 and the organization id from Login.
                string vrlAccessToken = string.IsNullOrEmpty(vrpAccessToken) ? account.DecryptedAdditionalParam1 : vrpAccessToken;
                string vrlOrganizationId = string.IsNullOrEmpty(vrpOrganizationId) ? account.Login : vrpOrganizationId;

                if (!string.IsNullOrEmpty(vrlAccessToken) && !string.IsNullOrEmpty(vrlOrganizationId))
                {
                    WebRequest webRequest = WebRequest.Create($"{Settings.Default.Shipping_Cl_NewInPost}/v1/organizations/{vrlOrganizationId}");

                    webRequest.Method = "GET";
                    webRequest.ContentType = "application/json";

                    webRequest.Headers.Add("Authorization", "Bearer " + vrlAccessToken);

                    // GetResponse throws on an HTTP error status, which the catch below turns into
                    // null; the caller owns the returned stream and must dispose it.
                    return webRequest.GetResponse().GetResponseStream();
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                // Every failure, from the database lookup to the network call, collapses into
                // null, so callers cannot tell causes apart.
                return null;
            }
            
          
        }

        /// <summary>
        /// With vrpShowMessage true, a read or JSON error shows a warning and returns null; with
        /// false, it is rethrown unchanged.
        /// </summary>
        private Cl_OrganizationResponse GetOrganizationData(Stream vrpStream, bool vrpShowMessage=false)
        {
            try
            {
                StreamReader reader = new StreamReader(vrpStream);

                string vrlEnd = reader.ReadToEnd();
                return JsonConvert.DeserializeObject<Cl_OrganizationResponse>(vrlEnd);
            }
            catch (Exception vrlException)
            {
                if (vrpShowMessage)
                {
                    ShippingCommon.Cl_Common.Messages.Warning(vrlException.Message);
                }
                else
                {
                    throw;
                }

                return null;
            }
        }
    }
}
