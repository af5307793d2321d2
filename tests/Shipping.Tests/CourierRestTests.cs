using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Threading.Tasks;
using elmeTia.Utilities;
using elmeTia.Utilities.Parameter;
using elmeTia.Utilities.Parameter.Entity;
using elmeTia.Utilities.Security;
using elmeTia.Utilities.User;
using Http.Gateway;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Shipping.API.BaseLinker.Map;
using Shipping.API.BaseLinker.Request;
using Shipping.API.BaseLinker.Request.Enumeration;
using Shipping.Application.Shared.BaseLinker.DTO.BaseLinker;
using Shipping.Context;
using Shipping.CourierOperation.CourierMethod.Allegro;
using Shipping.CourierOperation.CourierMethod.CZL;
using Shipping.CourierOperation.CourierMethod.InPost.API;
using Shipping.CourierOperation.CourierMethod.UPS;
using Shipping.Couriers.DTO.AllegroOne.Shipment;
using Shipping.Couriers.DTO.InPost.APIRequest.OrderCourier;
using Shipping.DAL.Dtos.Entity;
using Shipping.Entity.InPost;
using Shipping.Utilities;
using Shipping.Utilities.Async;
using Shipping.Utilities.FedEx.Shipment;
using Shipping.Utilities.Http;
using Shipping.Utilities.Http.Enumeration;
using Shipping.Utilities.InPost.Points;
using ShippingCommon;
using ShippingCommon.Parameters;
using Xunit;

namespace Shipping.Tests
{
    /// <summary>
    /// The REST couriers talk to a stand-in on 127.0.0.1:8089, the address the courier-module
    /// settings hold; parameters live in memory as if tb_par_Parameter were empty. Each courier's
    /// operation reads its account or writes its result through SQL Server, so each test starts
    /// at the deepest code of that operation that needs no database.
    /// </summary>
    [Collection("Courier stand-in on port 8089")]
    public class CourierRestTests
    {
        /// <summary>
        /// The listener holds the port from construction until Dispose; each test must dispose it,
        /// as the using blocks do, before another stub can take the port.
        /// </summary>
        internal sealed class RestStub : IDisposable
        {
            /// <summary>
            /// One recorded request: its HTTP method, its path with the query string, its headers
            /// and its whole body as text.
            /// </summary>
            internal sealed class Call { public string Method, PathAndQuery, Body; public WebHeaderCollection Headers; }

            private readonly HttpListener vrcListener = new HttpListener();
            /// <summary>
            /// Each call is added under the lock before its answer is written, so it is already in
            /// the list when the client under test receives the response.
            /// </summary>
            public List<Call> Calls { get; } = new List<Call>();

            /// <summary>
            /// vrpAnswer picks the status and body from the recorded call, which lets one stub
            /// serve several pages or operations; SOAP tests pass text/xml as the content type.
            /// </summary>
            public RestStub(Func<Call, (int status, string body)> vrpAnswer, string vrpContentType = "application/json")
            {
                vrcListener.Prefixes.Add("http://127.0.0.1:8089/");
                vrcListener.Start();
                // A single background loop serves requests one at a time until the listener stops.
                Task.Run(() =>
                {
                    while (vrcListener.IsListening)
                    {
                        HttpListenerContext vrlContext;
                        // GetContext throws once Dispose has closed the listener, and that ends
                        // the loop quietly.
                        try { vrlContext = vrcListener.GetContext(); } catch (Exception) { return; }
                        // HttpListenerRequest exposes its headers as a NameValueCollection whose
                        // instance is a WebHeaderCollection, which is why the cast works.
                        var vrlCall = new Call { Method = vrlContext.Request.HttpMethod, PathAndQuery = vrlContext.Request.Url.PathAndQuery, Headers = (WebHeaderCollection)vrlContext.Request.Headers };
                        using (var vrlReader = new StreamReader(vrlContext.Request.InputStream))
                            vrlCall.Body = vrlReader.ReadToEnd();
                        lock (Calls) Calls.Add(vrlCall);
                        var (vrlStatus, vrlBody) = vrpAnswer(vrlCall);
                        // The body is sent as UTF-8 so that Polish characters in the answers reach
                        // the client intact.
                        byte[] vrlBytes = System.Text.Encoding.UTF8.GetBytes(vrlBody);
                        vrlContext.Response.StatusCode = vrlStatus;
                        vrlContext.Response.ContentType = vrpContentType;
                        vrlContext.Response.OutputStream.Write(vrlBytes, 0, vrlBytes.Length);
                        // Closing the response completes it, and only then can the client's call
                        // return.
                        vrlContext.Response.Close();
                    }
                });
            }

            public void Dispose() => vrcListener.Close();
        }

        public CourierRestTests()
        {
            // After the rebuild, the parameters are pointed at the listener: production mode is
            // turned off, the Allegro test link and the BaseLinker address use the listener's
            // paths, and the BaseLinker key is the one the BaseLinker test expects in the posted
            // form.
            var vrlParameters = UseDefaultParameters();
            vrlParameters["pa_IsProductionEnviroment"] = false;
            vrlParameters["pa_AllegroTestApiLink"] = "http://127.0.0.1:8089/allegro";
            vrlParameters[Cl_ParameterName.cnsBaseLinkerAddress] = "http://127.0.0.1:8089/baselinker";
            vrlParameters[Cl_ParameterName.cnsBaseLinkerAPIKey] = "BL-TOKEN";
        }

        /// <summary>
        /// The parameters live only in SQL Server, so they start empty and Init registers their
        /// defaults; the returned parameters are the ones Cl_Common hands out.
        /// </summary>
        internal static Cl_ShippingParameters UseDefaultParameters()
        {
            // The connection string names port 1 with a one-second timeout, so any read that does
            // try SQL Server gives up quickly.
            Cl_ProgramProperties.User = new Cl_User(1, "Jan", "Test", "JT", "");
            Cl_Connection.ConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=none;User ID=x;Password=y;Connect Timeout=1";
            var vrlParameters = new Cl_ShippingParameters();
            // The private dictionary is replaced with an empty one, so Init finds no stored values
            // and registers the defaults.
            typeof(Cl_ParameterBase).GetField("vrcParameters", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(vrlParameters, new Dictionary<ClE_Parameter, ClE_ParameterValue>());
            typeof(Cl_ShippingParameters).GetMethod("Init", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vrlParameters, null);
            // Storing the instance in Cl_Common's static field makes Cl_Common.ShippingParameters
            // return it, and the Allegro and BaseLinker tests read that property.
            typeof(Cl_Common).GetField("vrsShippingParameters", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, vrlParameters);
            return vrlParameters;
        }

        /// <summary>
        /// Finds a non-public instance method by name on the target's runtime type. An overloaded
        /// name makes GetMethod throw, and exceptions thrown by the method come back wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static object CallPrivate(object vrpTarget, string vrpMethod, params object[] vrpArguments) =>
            vrpTarget.GetType().GetMethod(vrpMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vrpTarget, vrpArguments);

        [Fact]
        public void InPost_dispatch_order_posts_the_shipments_and_takes_the_order_id()
        {
            // The stub answers 201 with order 901 and one shipment, so the mapper has to read both
            // the order id and the nested tracking number.
            using (var stub = new RestStub(c => (201, "{\"id\":901,\"status\":\"new\",\"shipments\":[{\"id\":555,\"tracking_number\":\"680000111\"}]}")))
            {
                var answer = new Cl_InPostAPIMapper().DispatchOrders(new ClE_DispatchOrder { dispatch_point_id = 12, shipments = new[] { "555" } }, "org-1", "tok-1");

                var call = stub.Calls.Single();
                Assert.Equal("POST /inpost/v1/organizations/org-1/dispatch_orders", call.Method + " " + call.PathAndQuery);
                Assert.Equal("Bearer tok-1", call.Headers["Authorization"]);
                var order = JObject.Parse(call.Body);
                Assert.Equal(12, (int)order["dispatch_point_id"]);
                Assert.Equal("555", (string)order["shipments"].Single());
                Assert.Equal(901, answer.id);
                Assert.Equal("680000111", answer.shipments.Single().tracking_number);
            }
        }

        [Fact]
        public void CZL_parcel_goes_into_the_book_with_the_account_keys_and_returns_the_tracking_number()
        {
            using (var stub = new RestStub(c => (200, "{\"status\":\"200\",\"trackingNr\":\"CZ0001\"}")))
            {
                var shipment = new tb_cur_ShipmentCZL { sh_CourierAccountId = 3, sh_rec_name = "Jan", sh_rec_lastname = "Nowak", sh_rec_city = "Brno", czl_CarrierCode = "PPL" };
                // The private _account property is set directly so that no account is read from
                // the database; the password is stored encrypted and must reach the header
                // decrypted.
                typeof(tb_cur_Shipment).GetProperty("_account", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(shipment,
                    new Cl_CourierAccountModel { Id = 3, Login = "KEY", Password = Cl_DataEncryption.EncryptText("TOKEN") });
                // There are two parcels of 3 kg each, and the test expects quantity 2 and weight 3
                // in the body, not the total of 6.
                shipment.tb_cur_Parcel.Add(new tb_cur_Parcel { par_weight = 3, par_packagetype = 1 });
                shipment.tb_cur_Parcel.Add(new tb_cur_Parcel { par_weight = 3, par_packagetype = 1 });

                // The second argument is the book number, which the body must carry as bookNr; the
                // return value is the tracking number taken from the answer.
                var waybill = CallPrivate(new Cl_CZLMethods(), "CreateParcel", shipment, "B-7");

                var call = stub.Calls.Single();
                Assert.Equal("POST /czl/parcels", call.Method + " " + call.PathAndQuery);
                Assert.Equal("KEY", call.Headers["CL-API-KEY"]);
                Assert.Equal("TOKEN", call.Headers["CL-API-TOKEN"]);
                var parcel = JObject.Parse(call.Body);
                Assert.Equal("B-7", (string)parcel["bookNr"]);
                Assert.Equal("Jan Nowak", (string)parcel["recipientName"]);
                Assert.Equal("parcel", (string)parcel["type"]);
                Assert.Equal("2", (string)parcel["quantity"]);
                Assert.Equal("3", (string)parcel["weight"]);
                Assert.Equal("CZ0001", waybill);
            }
        }

        [Fact]
        public void UPS_package_declares_the_parcel_weight_with_its_fraction()
        {
            // No stub is opened: the test checks only the packages built from the parcels.
            var shipment = new tb_cur_ShipmentUPS();
            shipment.tb_cur_Parcel.Add(new tb_cur_ParcelUPS { par_weight = 2.4m });
            shipment.tb_cur_Parcel.Add(new tb_cur_ParcelUPS { par_weight = 0.35m });

            var packages = (Cl_UPSWebService_Ship.PackageType[])CallPrivate(new Cl_UPSMethods(), "GetPackages", shipment);

            // Weights travel as text, and 2.4 and 0.35 must keep their fractions, written with a
            // dot and neither rounded nor padded.
            Assert.Equal(new[] { "2.4", "0.35" }, packages.Select(x => x.PackageWeight.Weight));
        }

        [Fact]
        public void AllegroOne_create_command_puts_the_shipment_form_and_takes_the_command_id()
        {
            using (var stub = new RestStub(c => (200, "{\"id\":\"cmd-1\"}")))
            {
                var account = new tb_cur_AllegroAccount { saa_AccessToken = Cl_DataEncryption.EncryptText("tok-a"), saa_AddressCity = "Kraków", saa_AddressStreet = "Rynek", saa_AddressHouseNumber = "1", saa_AddressLocalNumber = "" };
                var shipment = new tb_cur_ShipmentAllegroOne { aon_ServiceId = "svc-1", sh_rec_country = (int)E_Country.PL, sh_rec_city = "Gdańsk", sh_rec_street = "Długa", sh_rec_house = "5", sh_rec_flat = "2", sh_rec_firstname = "Ewa", sh_rec_lastname = "Lis" };
                shipment.tb_cur_Parcel.Add(new tb_cur_Parcel { par_packagetype = 1, par_weight = 4, par_length = 30, par_width = 20, par_height = 10, par_value = 100 });
                var methods = new Cl_AllegroMethods();

                // Cl_AllegroMethods.Notification reads the account from tb_cur_AllegroAccount, then
                // builds the form and puts it like this.
                var form = (ShipmentInputDataRequest)CallPrivate(methods, "CreateShipmentForm", account, shipment, "");
                ShipmentOutputDataResult answer;
                using (var client = new HttpClient())
                {
                    // The stored token is decrypted for the Bearer header, and the Allegro vendor
                    // media type is requested in Accept.
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Cl_DataEncryption.DecryptText(account.saa_AccessToken));
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/vnd.allegro.public.v1+json"));
                    // RunSync blocks until the asynchronous PUT finishes; the URL ends in the
                    // shipment's aon_Uuid, which the assert below reads again to check the
                    // recorded path.
                    answer = AsyncHelper.RunSync(() => new RequestManager().ExecutePutRequestAsync<ShipmentOutputDataResult>(client, EHttpRequestMediaType.AllegroJson,
                        Cl_Common.ShippingParameters.AllegroApiTestLink + "/parcel-management/parcel-create-commands/" + shipment.aon_Uuid, JsonConvert.SerializeObject(form)));
                }

                var call = stub.Calls.Single();
                Assert.Equal("PUT /allegro/parcel-management/parcel-create-commands/" + shipment.aon_Uuid, call.Method + " " + call.PathAndQuery);
                Assert.Equal("Bearer tok-a", call.Headers["Authorization"]);
                var body = JObject.Parse(call.Body);
                Assert.Equal("svc-1", (string)body["serviceId"]);
                Assert.Equal("Długa 5/2", (string)body["receiver"]["address"]["street"]);
                Assert.Equal("Ewa Lis", (string)body["receiver"]["name"]);
                Assert.Equal("Kraków", (string)body["pickup"]["address"]["city"]);
                Assert.Equal("PACKAGE", (string)body["items"].Single()["type"]);
                Assert.Equal(4, (int)body["items"].Single()["weight"]["value"]);
                Assert.Equal("cmd-1", answer.id);
            }
        }

        [Fact]
        public void BaseLinker_waybill_goes_out_as_createPackageManual_form()
        {
            using (var stub = new RestStub(c => (200, "{\"status\":\"SUCCESS\",\"package_id\":4411,\"package_number\":\"W-1\"}")))
            {
                // BaseLinkerManager.SendShipmentData reads these rows from SQL Server, then maps and
                // posts each one like this.
                var data = new RequestParameterMapper().MapShipmentDataToCreatePackageManualParameters(
                    new ClE_ShipmentBaseLinkerData { OrderIdentifier = "777", CourierSymbol = "inpost", WaybillNumber = "W-1" });
                // The mapped data becomes the form for the createPackageManual method, which is
                // posted to the BaseLinker address set in the constructor.
                string form = new RequestFactory().GetRequestParameters(data, EBaseLinkerAPIMethods.CreatePackageManual);

                var answer = AsyncHelper.RunSync(() => new HttpRequestManager().ExecutePostRequestAsync<BaseLinkerOrderPackageStatusOutputDto>(Cl_Common.ShippingParameters.BaseLinkerAddress, form));

                var call = stub.Calls.Single();
                Assert.Equal("POST /baselinker", call.Method + " " + call.PathAndQuery);
                Assert.StartsWith("token=BL-TOKEN&method=createPackageManual&parameters=", call.Body);
                // 11 is the length of "parameters=", so the rest of the body is the parameter
                // JSON; JObject.Parse succeeds only if that JSON is sent without URL encoding.
                var parameters = JObject.Parse(call.Body.Substring(call.Body.IndexOf("parameters=") + 11));
                Assert.Equal("777", (string)parameters["order_id"]);
                Assert.Equal("inpost", (string)parameters["courier_code"]);
                Assert.Equal("W-1", (string)parameters["package_number"]);
                // A SUCCESS status with a package number must parse as no error and carry that
                // number back.
                Assert.False(answer.ErrorOccured);
                Assert.Equal("W-1", answer.PackageNumber);
            }
        }

        [Fact]
        public void InPost_points_near_a_post_code_keep_the_search_on_every_page()
        {
            // Builds one page of the point search: its page number, two pages in total, and one
            // parcel locker with the given name that has payment available.
            string Page(int vrpPage, string vrpName) => "{\"page\":" + vrpPage + ",\"total_pages\":2,\"items\":[{\"name\":\"" + vrpName + "\",\"type\":[\"parcel_locker\"],"
                + "\"address_details\":{\"city\":\"Kraków\",\"post_code\":\"30-001\"},\"payment_available\":true,\"payment_type\":{\"2\":\"card\"}}]}";
            // The stub answers page 2 to any query asking for it and page 1 otherwise, so both
            // names come back only if the client follows total_pages.
            using (var stub = new RestStub(c => (200, c.PathAndQuery.Contains("page=2") ? Page(2, "KRA02M") : Page(1, "KRA01M"))))
            {
                // The distance of 2 passed here has to appear in the query as max_distance=2000.
                var points = new Cl_PointsInPost(new ClE_InPostAuthorizationData()).GetNearestDeliveryPointsByPostCode("30-001", 2).ToList();

                // The second request must repeat the post code and the distance next to page=2
                // rather than ask for page 2 alone.
                Assert.Equal("/inpost/v1/points?relative_post_code=30-001&max_distance=2000&page=2", stub.Calls[1].PathAndQuery);
                // The points of both pages come back, those of page 1 first.
                Assert.Equal(new[] { "KRA01M", "KRA02M" }, points.Select(x => x.Name));
                Assert.All(points, x => Assert.True(x.PaymentAvailable));
            }
        }

        /// <summary>
        /// Carry-in depends on the recipient's postcode: a service query answered with no entries
        /// stops the shipment instead of leaving carry-in out; a shipment asking for no such
        /// service still gets its other services when the query fails.
        /// </summary>
        [Fact]
        public void FedEx_carry_in_is_not_left_out_unnoticed_when_the_postcode_query_has_no_answer()
        {
            var shipment = new tb_cur_ShipmentFedEx { fex_CarryIn = true, sh_rec_postcode = "30-001" };
            // The SOAP answer holds an empty response element, so the postcode query yields no
            // service entries; the stub exists only for this one call.
            using (var stub = new RestStub(c => (200, "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><pobierzDostepneUslugiResponse xmlns=\"http://ws.alfaprojekt.com/\"/></s:Body></s:Envelope>"), "text/xml"))
                Assert.ThrowsAny<Exception>(() => new Cl_AdditionalServicesCreatorFedEx().CreateAdditionalServices(shipment, "KEY"));

            // With the stub disposed, nothing listens on the port, so a service query fails; only
            // the courier call is requested, and the single service returned must have the id
            // "PRE".
            shipment.fex_CarryIn = false;
            shipment.fex_CourierCall = true;
            Assert.Equal("PRE", new Cl_AdditionalServicesCreatorFedEx().CreateAdditionalServices(shipment, "KEY").Single().serviceId);
        }
    }
}
