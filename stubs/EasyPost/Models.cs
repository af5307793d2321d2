// Stand-in for the EasyPost client library (not served here): the API objects the web API reads,
// with only the members it uses. Instance calls (Buy, Refund, GenerateLabel ...) are HTTP requests
// through the client that fetched the object, and refresh the object from the answer.
using EasyPost.Exceptions;
using Newtonsoft.Json;

namespace EasyPost.Models.API
{
    public abstract class EasyPostObject
    {
        [JsonIgnore]
        internal Client Client { get; set; }

        public string Id { get; set; }
        public DateTime? CreatedAt { get; set; }
        public DateTime? UpdatedAt { get; set; }

        protected async Task Refresh(HttpMethod method, string path, object body = null)
        {
            if (Client == null)
                throw new EasyPostError("This object was not fetched through a client", 0);
            JsonConvert.PopulateObject(await Client.Send(method, path, body), this, Client.Json);
        }
    }

    public class Address : EasyPostObject
    {
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public string Name { get; set; }
        public string Company { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public bool? Residential { get; set; }
        public Verifications Verifications { get; set; }
    }

    public class Verifications
    {
        public Verification Delivery { get; set; }
        public Verification Zip4 { get; set; }
    }

    public class Verification
    {
        public bool Success { get; set; }
        public List<Error> Errors { get; set; }
    }

    public class Error
    {
        public string Code { get; set; }
        public string Field { get; set; }
        public string Message { get; set; }
        public string Suggestion { get; set; }
    }

    public class Batch : EasyPostObject
    {
        public string State { get; set; }
        public Dictionary<string, int> Status { get; set; }
        public string LabelUrl { get; set; }
        public int? NumShipments { get; set; }
        public List<BatchShipment> Shipments { get; set; }
        public ScanForm ScanForm { get; set; }

        public Task GenerateLabel(string fileFormat) => Refresh(HttpMethod.Post, $"batches/{Id}/label", new Dictionary<string, object> { ["file_format"] = fileFormat });
        public Task GenerateScanForm(string fileFormat) => Refresh(HttpMethod.Post, $"batches/{Id}/scan_form", new Dictionary<string, object> { ["file_format"] = fileFormat });
    }

    public class BatchShipment
    {
        public string Id { get; set; }
        public string BatchStatus { get; set; }
        public string BatchMessage { get; set; }
        public string TrackingCode { get; set; }
    }

    public class CarrierAccount : EasyPostObject
    {
        public string Type { get; set; }
        public string Description { get; set; }
        public string Reference { get; set; }
    }

    public class EndShipper : EasyPostObject
    {
        public string Name { get; set; }
        public string Company { get; set; }
        public string Street1 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }

        public Task Update(Dictionary<string, object> parameters) => Refresh(HttpMethod.Put, "end_shippers/" + Id, new Dictionary<string, object> { ["address"] = parameters });
    }

    public class Fee
    {
        public string Type { get; set; }
        public string Amount { get; set; }
        public bool? Charged { get; set; }
        public bool? Refunded { get; set; }
    }

    public class PostageLabel : EasyPostObject
    {
        public string LabelUrl { get; set; }
        public string LabelPdfUrl { get; set; }
        public string LabelFileType { get; set; }
        public DateTime? LabelDate { get; set; }
    }

    public class Rate : EasyPostObject
    {
        public string Carrier { get; set; }
        public string Service { get; set; }
        [JsonProperty("rate")]
        public string Price { get; set; }
        public string ListRate { get; set; }
        public string RetailRate { get; set; }
        public string Currency { get; set; }
        public int? DeliveryDays { get; set; }
        public string ShipmentId { get; set; }
        public string CarrierAccountId { get; set; }
    }

    public class ReferralCustomer : EasyPostObject
    {
        public string Name { get; set; }
        public string Email { get; set; }
    }

    public class ScanForm : EasyPostObject
    {
        public string Status { get; set; }
        public string FormUrl { get; set; }
        public List<string> TrackingCodes { get; set; }
        public Address Address { get; set; }
        public string BatchId { get; set; }
    }

    public class Shipment : EasyPostObject
    {
        public List<Rate> Rates { get; set; }
        public Rate SelectedRate { get; set; }
        public PostageLabel PostageLabel { get; set; }
        public Tracker Tracker { get; set; }
        public string TrackingCode { get; set; }
        public string RefundStatus { get; set; }
        public string Status { get; set; }
        public List<Fee> Fees { get; set; }
        public Address ToAddress { get; set; }
        public Address FromAddress { get; set; }
        public Parcel Parcel { get; set; }
        public ScanForm ScanForm { get; set; }
        public string Insurance { get; set; }
        public string UspsZone { get; set; }
        public List<Message> Messages { get; set; }

        /// <summary>
        /// The cheapest rate is picked with no carrier or service filters, and null or empty Rates
        /// give null. The library's LowestRate takes include and exclude filters, and it throws
        /// when no rate matches.
        /// </summary>
        public Rate LowestRate() => Rates?.OrderBy(r => decimal.Parse(r.Price, System.Globalization.CultureInfo.InvariantCulture)).FirstOrDefault();

        public Task Buy(Rate rate, string insuranceValue = null, bool withCarbonOffset = false, string endShipperId = null) =>
            Buy(rate.Id, insuranceValue, withCarbonOffset, endShipperId);

        public async Task Buy(string rateId, string insuranceValue = null, bool withCarbonOffset = false, string endShipperId = null)
        {
            var body = new Dictionary<string, object> { ["rate"] = new Dictionary<string, object> { ["id"] = rateId }, ["carbon_offset"] = withCarbonOffset };
            if (insuranceValue != null) body["insurance"] = insuranceValue;
            if (endShipperId != null) body["end_shipper_id"] = endShipperId;
            await Refresh(HttpMethod.Post, $"shipments/{Id}/buy", body);
        }

        public async Task<Shipment> Refund()
        {
            await Refresh(HttpMethod.Post, $"shipments/{Id}/refund");
            return this;
        }

        public async Task<List<Smartrate>> GetSmartrates()
        {
            var text = await Client.Send(HttpMethod.Get, $"shipments/{Id}/smartrate", null);
            return JsonConvert.DeserializeObject<SmartrateList>(text, Client.Json).Result;
        }

        private class SmartrateList { public List<Smartrate> Result { get; set; } }
    }

    public class Message
    {
        public string Carrier { get; set; }
        public string Type { get; set; }
        public string Text { get; set; }
    }

    public class Parcel : EasyPostObject
    {
        public double? Length { get; set; }
        public double? Width { get; set; }
        public double? Height { get; set; }
        public double? Weight { get; set; }
    }

    public class ShipmentCollection : EasyPostObject
    {
        public List<Shipment> Shipments { get; set; }
        public bool? HasMore { get; set; }
    }

    public class Smartrate
    {
        public string Id { get; set; }
        public string Carrier { get; set; }
        public string Service { get; set; }
        public double Rate { get; set; }
        public int? DeliveryDays { get; set; }
    }

    public class Tracker : EasyPostObject
    {
        public string TrackingCode { get; set; }
        public string Status { get; set; }
        public string PublicUrl { get; set; }
        public string Carrier { get; set; }
        public List<TrackingDetail> TrackingDetails { get; set; }
    }

    public class TrackingDetail
    {
        public DateTime? Datetime { get; set; }
        public string Message { get; set; }
        public string Status { get; set; }
    }
}
