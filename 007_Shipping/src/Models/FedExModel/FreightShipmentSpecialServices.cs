/*
 * Describes freight special services as a list of service-type strings plus optional guarantee and
 * direct-delivery details. The direct-delivery details nest typed entries that carry an email
 * address and phone numbers.
 */
namespace Shipping.Models.FedExModel
{
    public class FreightShipmentSpecialServices
    {
        public FreightGuaranteeDetail freightGuaranteeDetail { get; set; }
        public List<string> specialServiceTypes { get; set; }
        public FreightDirectDetail freightDirectDetail { get; set; }
    }

    public class FreightGuaranteeDetail
    {
        public string freightGuaranteeType { get; set; }
        /// <summary>
        /// guaranteeTimestamp is kept as a string, so no parsing or format check happens here.
        /// </summary>
        public string guaranteeTimestamp { get; set; }
    }

    public class FreightDirectDetail
    {
        /// <summary>
        /// The empty constructor leaves freightDirectDataDetails null, so callers must create the
        /// list before adding entries.
        /// </summary>
        public FreightDirectDetail()
        {
        }
        public List<FreightDirectDataDetail> freightDirectDataDetails { get; set; }
    }
    public class FreightDirectDataDetail
    {
        public FreightDirectDataDetail()
        {

        }
        public string type { get; set; }
        public string transportationType { get; set; }
        public string emailAddress { get; set; }
        public List<PhoneNumberDetail> phoneNumberDetails { get; set; }
    }

    public class PhoneNumberDetail
    {
        public string phoneNumberType { get; set; }
        public string phoneNumber { get; set; }
    }
}
