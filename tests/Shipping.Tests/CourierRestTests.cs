using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using elmeTia.Utilities;
using elmeTia.Utilities.Parameter;
using elmeTia.Utilities.Parameter.Entity;
using elmeTia.Utilities.Security;
using elmeTia.Utilities.User;
using Http.Gateway;
using Newtonsoft.Json.Linq;
using Shipping.API.BaseLinker.Map;
using Shipping.API.BaseLinker.Request;
using Shipping.API.BaseLinker.Request.Enumeration;
using Shipping.Application.Shared.BaseLinker.DTO.BaseLinker;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;
using Shipping.CourierOperation;
using Shipping.CourierOperation.CourierMethod.CZL;
using Shipping.CourierOperation.CourierMethod.InPost;
using Shipping.CourierOperation.Operation.GroupedShipment;
using Shipping.Couriers;
using Shipping.Couriers.DTO.AllegroOne.Account;
using Shipping.DAL.Dtos.Entity;
using Shipping.Utilities;
using Shipping.Utilities.EventViewer;
using ShippingCommon;
using ShippingCommon.Parameters;
using Xunit;

namespace Shipping.Tests
{
    /// <summary>
    /// The REST couriers talk to a stand-in on 127.0.0.1:8089, the address the courier-module
    /// settings hold; parameters live in memory as if tb_par_Parameter were empty.
    /// </summary>
    [Collection("Courier stand-in on port 8089")]
    public class CourierRestTests
    {
        internal sealed class RestStub : IDisposable
        {
            internal sealed class Call { public string Method, PathAndQuery, Body; public WebHeaderCollection Headers; }

            private readonly HttpListener vrcListener = new HttpListener();
            public List<Call> Calls { get; } = new List<Call>();

            public RestStub(Func<Call, (int status, string body)> vrpAnswer)
            {
                vrcListener.Prefixes.Add("http://127.0.0.1:8089/");
                vrcListener.Start();
                Task.Run(() =>
                {
                    while (vrcListener.IsListening)
                    {
                        HttpListenerContext vrlContext;
                        try { vrlContext = vrcListener.GetContext(); } catch (Exception) { return; }
                        var vrlCall = new Call { Method = vrlContext.Request.HttpMethod, PathAndQuery = vrlContext.Request.Url.PathAndQuery, Headers = (WebHeaderCollection)vrlContext.Request.Headers };
                        using (var vrlReader = new StreamReader(vrlContext.Request.InputStream))
                            vrlCall.Body = vrlReader.ReadToEnd();
                        lock (Calls) Calls.Add(vrlCall);
                        var (vrlStatus, vrlBody) = vrpAnswer(vrlCall);
                        byte[] vrlBytes = System.Text.Encoding.UTF8.GetBytes(vrlBody);
                        vrlContext.Response.StatusCode = vrlStatus;
                        vrlContext.Response.ContentType = "application/json";
                        vrlContext.Response.OutputStream.Write(vrlBytes, 0, vrlBytes.Length);
                        vrlContext.Response.Close();
                    }
                });
            }

            public void Dispose() => vrcListener.Close();
        }

        public CourierRestTests()
        {
            Cl_ProgramProperties.User = new Cl_User(1, "Jan", "Test", "JT", "");
            Cl_Connection.ConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=none;User ID=x;Password=y;Connect Timeout=1";
            var vrlParameters = new Cl_ShippingParameters();
            typeof(Cl_ParameterBase).GetField("vrcParameters", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(vrlParameters, new Dictionary<ClE_Parameter, ClE_ParameterValue>());
            typeof(Cl_ShippingParameters).GetMethod("Init", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vrlParameters, null);
            vrlParameters["pa_IsProductionEnviroment"] = false;
            vrlParameters["pa_AllegroTestLink"] = "http://127.0.0.1:8089/allegro";
            vrlParameters[Cl_ParameterName.cnsBaseLinkerAddress] = "http://127.0.0.1:8089/baselinker";
            vrlParameters[Cl_ParameterName.cnsBaseLinkerAPIKey] = "BL-TOKEN";
            typeof(Cl_Common).GetField("vrsShippingParameters", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, vrlParameters);
        }

        private static T WithAccount<T>(T vrpShipment, string vrpLogin, string vrpPassword, string vrpAdditionalParam1) where T : tb_cur_Shipment
        {
            vrpShipment.sh_CourierAccountId = 3;
            typeof(tb_cur_Shipment).GetProperty("_account", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(vrpShipment,
                new Cl_CourierAccountModel { Id = 3, Login = vrpLogin, Password = Cl_DataEncryption.EncryptText(vrpPassword), AdditionalParam1 = Cl_DataEncryption.EncryptText(vrpAdditionalParam1) });
            return vrpShipment;
        }

        [Fact]
        public void InPost_status_check_asks_for_the_shipment_and_takes_the_tracking_number()
        {
            using (var stub = new RestStub(c => (200, "{\"items\":[{\"id\":\"555\",\"status\":\"created\",\"parcels\":[{\"tracking_number\":\"680000111\"}]}]}")))
            {
                var shipment = WithAccount(new tb_cur_ShipmentInPost { sh_id = 1, inp_InPostId = 555, sh_status = (int)E_ShipmentStatus.InPreparation }, "org-1", "", "tok-1");
                shipment.tb_cur_Parcel.Add(new tb_cur_Parcel());

                new Cl_InPostMethods(null).CheckShipmentsStatus(new[] { shipment }, false);

                var call = stub.Calls.Single();
                Assert.Equal("/inpost/v1/organizations/org-1/shipments?id=555", call.PathAndQuery);
                Assert.Equal("Bearer tok-1", call.Headers["Authorization"]);
                Assert.Equal("680000111", shipment.tb_cur_Parcel.Single().par_waybillnumber);
                Assert.Equal((int)E_ShipmentStatus.Notification, shipment.sh_status);
            }
        }

        [Fact]
        public void CZL_open_book_lookup_sends_the_account_keys_and_reads_the_book()
        {
            using (var stub = new RestStub(c => (200, "{\"status\":\"200\",\"items\":[{\"nr\":\"B-7\"}]}")))
            {
                var books = new Cl_CZLMethods().GetAvailableBooksForCountry("CZ", "KEY", "TOKEN");

                var call = stub.Calls.Single();
                Assert.Equal("GET", call.Method);
                Assert.Equal("/czl/books?countryCode=CZ&open=True", call.PathAndQuery);
                Assert.Equal("KEY", call.Headers["CL-API-KEY"]);
                Assert.Equal("TOKEN", call.Headers["CL-API-TOKEN"]);
                Assert.Equal("B-7", books.items.Single().nr);
            }
        }

        [Fact]
        public void AllegroOne_device_authorization_posts_the_client_and_reads_the_user_code()
        {
            using (var stub = new RestStub(c => (200, "{\"device_code\":\"DC\",\"user_code\":\"ABC-123\",\"interval\":5,\"expires_in\":3600}")))
            {
                var answer = new Cl_AllegroOne().DeviceAuthorization(new DeviceAuthorizationURIInputDTO { BasicAuthorization = "QmFzaWM=", ClientId = "client-9" });

                var call = stub.Calls.Single();
                Assert.Equal("POST", call.Method);
                Assert.Equal("/allegro/auth/oauth/device", call.PathAndQuery);
                Assert.Equal("Basic QmFzaWM=", call.Headers["Authorization"]);
                Assert.Equal("client_id=client-9", call.Body);
                Assert.Equal("ABC-123", answer.UserCode);
                Assert.Equal(5, answer.Interval);
            }
        }

        [Fact]
        public void BaseLinker_waybill_goes_out_as_createPackageManual_form()
        {
            using (var stub = new RestStub(c => (200, "{\"status\":\"SUCCESS\",\"package_number\":\"W-1\"}")))
            {
                var data = new RequestParameterMapper().MapShipmentDataToCreatePackageManualParameters(
                    new ClE_ShipmentBaseLinkerData { OrderIdentifier = "777", CourierSymbol = "inpost", WaybillNumber = "W-1" });
                string form = new RequestFactory().GetRequestParameters(data, EBaseLinkerAPIMethods.CreatePackageManual);

                var answer = new HttpRequestManager().ExecutePostRequestAsync<BaseLinkerOrderPackageStatusOutputDto>(Cl_Common.ShippingParameters.BaseLinkerAddress, form).Result;

                var call = stub.Calls.Single();
                Assert.Equal("/baselinker", call.PathAndQuery);
                Assert.StartsWith("token=BL-TOKEN&method=createPackageManual&parameters=", call.Body);
                var parameters = JObject.Parse(call.Body.Substring(call.Body.IndexOf("parameters=") + 11));
                Assert.Equal("777", (string)parameters["order_id"]);
                Assert.Equal("W-1", (string)parameters["package_number"]);
                Assert.Equal("W-1", answer.PackageNumber);
            }
        }

        [Fact]
        public void Bulk_notification_turns_a_failing_courier_call_into_an_error_event()
        {
            using (var stub = new RestStub(c => (500, "{\"status\":\"500\",\"message\":\"down\"}")))
            {
                var shipment = WithAccount(new tb_cur_ShipmentCZL { sh_id = 9, sh_couriertype = (int)ECourierType.CZL, sh_fullnumber = "P/9" }, "KEY", "TOKEN", "");
                var manager = new Cl_CourierBulkOperationsManager(new Cl_GroupedShipmentCreator());

                manager.Notification(new tb_cur_Shipment[] { shipment });

                Assert.Equal((int)E_ShipmentStatus.NotificationError, shipment.sh_status);
                Assert.Contains(manager.GetEventManager().GetEventList(), x => x.EventType == E_EventType.Error && x.ObjectName == "P/9");
            }
        }
    }
}
