namespace Shipping.Models.FedExModel
{
    /// <summary>
    /// A FedEx account number.
    /// </summary>
    public class AccountNumber
    {
        public string value { get; set; }
    }

    /// <summary>
    /// A FedEx address.
    /// </summary>
    public class Address
    {
    }

    /// <summary>
    /// A FedEx contact.
    /// </summary>
    public class Contact
    {
        public string companyName { get; set; }
        public string faxNumber { get; set; }
        public string personName { get; set; }
        public string phoneNumber { get; set; }
    }

    /// <summary>
    /// Package dimensions.
    /// </summary>
    public class Dimensions
    {
        public int height { get; set; }
        public int length { get; set; }
        public int width { get; set; }
        public string units { get; set; }
    }

    /// <summary>
    /// The recipient of a rate quote.
    /// </summary>
    public class RateQuoteRecipient
    {
        public AccountNumber accountNumber { get; set; }
        public RecipientAddress address { get; set; }
        public Contact contact { get; set; }
    }

    /// <summary>
    /// One package of a rate quote.
    /// </summary>
    public class RateQuoteRequestedPackageLineItem
    {
        public string subPackagingType { get; set; }
        public int groupPackageCount { get; set; }
        public DeclaredValue declaredValue { get; set; }
        public RateQuoteWeight weight { get; set; }
        public Dimensions dimensions { get; set; }
        public VariableHandlingChargeDetail variableHandlingChargeDetail { get; set; }
        public PackageSpecialServices packageSpecialServices { get; set; }
    }

    /// <summary>
    /// The variable handling charge of a rate quote.
    /// </summary>
    public class VariableHandlingChargeDetail
    {
        public string rateType { get; set; }
        public int percentValue { get; set; }
        public string rateLevelType { get; set; }
        public FixedValue fixedValue { get; set; }
        public string rateElementBasis { get; set; }
    }

    /// <summary>
    /// A name of a FedEx service in one encoding.
    /// </summary>
    public class Name
    {
    }
}
