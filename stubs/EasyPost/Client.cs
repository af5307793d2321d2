// Stand-in for the EasyPost client library (not served here): the client and its resource services,
// with only the calls the web API makes. Every call is a real HTTP request to Client.ApiBase, which the
// host sets from its settings; nothing is answered from here.
using System.Net.Http.Headers;
using System.Text;
using EasyPost.Exceptions;
using EasyPost.Models.API;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace EasyPost
{
    public class Client
    {
        /// <summary>Base URL of the EasyPost API, e.g. "http://127.0.0.1:5081/v2/"; set by the host from its settings.</summary>
        public static string ApiBase { get; set; }

        internal static readonly JsonSerializerSettings Json = new JsonSerializerSettings
        {
            ContractResolver = new DefaultContractResolver { NamingStrategy = new SnakeCaseNamingStrategy() },
            NullValueHandling = NullValueHandling.Ignore,
            ObjectCreationHandling = ObjectCreationHandling.Replace,
        };

        private static readonly HttpClient Http = new HttpClient();
        private readonly string _apiKey;

        public Client(string apiKey)
        {
            _apiKey = apiKey;
            Address = new AddressService(this);
            Batch = new BatchService(this);
            CarrierAccount = new CarrierAccountService(this);
            EndShipper = new EndShipperService(this);
            Partner = new PartnerService(this);
            ScanForm = new ScanFormService(this);
            Shipment = new ShipmentService(this);
        }

        public AddressService Address { get; }
        public BatchService Batch { get; }
        public CarrierAccountService CarrierAccount { get; }
        public EndShipperService EndShipper { get; }
        public PartnerService Partner { get; }
        public ScanFormService ScanForm { get; }
        public ShipmentService Shipment { get; }

        internal async Task<T> Request<T>(HttpMethod method, string path, object body = null) where T : EasyPostObject
        {
            var result = JsonConvert.DeserializeObject<T>(await Send(method, path, body), Json);
            result.Client = this;
            return result;
        }

        internal async Task<string> Send(HttpMethod method, string path, object body)
        {
            // A missing ApiBase throws here, while the library falls back to its built-in EasyPost
            // base URL.
            if (string.IsNullOrEmpty(ApiBase))
                throw new EasyPostError("EasyPost API base URL is not configured", 0);
            using var request = new HttpRequestMessage(method, new Uri(new Uri(ApiBase), path));
            request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(_apiKey + ":")));
            if (body != null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body, Json), Encoding.UTF8, "application/json");
            HttpResponseMessage response;
            try
            {
                response = await Http.SendAsync(request);
            }
            catch (HttpRequestException ex)
            {
                throw new EasyPostError(ex.Message, 0);
            }
            var text = await response.Content.ReadAsStringAsync();
            if (!response.IsSuccessStatusCode)
            {
                string message = text;
                try { message = (string)JObject.Parse(text).SelectToken("error.message") ?? text; } catch (JsonException) { }
                throw new EasyPostError(message, (int)response.StatusCode);
            }
            return text;
        }
    }

    public abstract class ResourceService
    {
        protected readonly Client Client;
        protected ResourceService(Client client) { Client = client; }
    }

    public class AddressService : ResourceService
    {
        public AddressService(Client client) : base(client) { }
        public Task<Address> Create(Dictionary<string, object> parameters) =>
            Client.Request<Address>(HttpMethod.Post, "addresses", new Dictionary<string, object> { ["address"] = parameters });
    }

    public class BatchService : ResourceService
    {
        public BatchService(Client client) : base(client) { }
        public Task<Batch> Create(Dictionary<string, object> parameters) =>
            Client.Request<Batch>(HttpMethod.Post, "batches", new Dictionary<string, object> { ["batch"] = parameters });
        public Task<Batch> Retrieve(string id) => Client.Request<Batch>(HttpMethod.Get, "batches/" + id);
    }

    public class CarrierAccountService : ResourceService
    {
        public CarrierAccountService(Client client) : base(client) { }
        public Task<CarrierAccount> Create(Dictionary<string, object> parameters) =>
            Client.Request<CarrierAccount>(HttpMethod.Post, "carrier_accounts", new Dictionary<string, object> { ["carrier_account"] = parameters });
    }

    public class EndShipperService : ResourceService
    {
        public EndShipperService(Client client) : base(client) { }
        public Task<EndShipper> Create(Dictionary<string, object> parameters) =>
            Client.Request<EndShipper>(HttpMethod.Post, "end_shippers", new Dictionary<string, object> { ["address"] = parameters });
        public Task<EndShipper> Retrieve(string id) => Client.Request<EndShipper>(HttpMethod.Get, "end_shippers/" + id);
    }

    public class PartnerService : ResourceService
    {
        public PartnerService(Client client) : base(client) { }
        public Task<ReferralCustomer> CreateReferral(Dictionary<string, object> parameters) =>
            Client.Request<ReferralCustomer>(HttpMethod.Post, "referral_customers", new Dictionary<string, object> { ["user"] = parameters });
    }

    public class ScanFormService : ResourceService
    {
        public ScanFormService(Client client) : base(client) { }
        public Task<ScanForm> Create(List<Shipment> shipments) =>
            Client.Request<ScanForm>(HttpMethod.Post, "scan_forms", new Dictionary<string, object> { ["shipments"] = shipments.Select(s => new Dictionary<string, object> { ["id"] = s.Id }).ToList() });
    }

    public class ShipmentService : ResourceService
    {
        public ShipmentService(Client client) : base(client) { }
        public Task<Shipment> Create(Dictionary<string, object> parameters, bool withCarbonOffset = false) =>
            Client.Request<Shipment>(HttpMethod.Post, "shipments", new Dictionary<string, object> { ["shipment"] = parameters, ["carbon_offset"] = withCarbonOffset });
        public Task<Shipment> Retrieve(string id) => Client.Request<Shipment>(HttpMethod.Get, "shipments/" + id);
        public Task<ShipmentCollection> All(Dictionary<string, object> parameters = null) =>
            Client.Request<ShipmentCollection>(HttpMethod.Get, "shipments" + Query(parameters));

        private static string Query(Dictionary<string, object> parameters) =>
            parameters == null || parameters.Count == 0 ? "" :
            "?" + string.Join("&", parameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(Convert.ToString(p.Value, System.Globalization.CultureInfo.InvariantCulture))));
    }
}
