/*
 * Splits an emergency phone contact into area, country, local, extension and identification parts,
 * all strings that start null.
 */
namespace Shipping.Models.FedExModel
{
    public class EmergencyContactNumber
    {
        public string AreaCode { get; set; }
        public string Extension { get; set; }
        public string CountryCode { get; set; }
        public string PersonalIdentificationNumber { get; set; }
        public string LocalNumber { get; set; }
    }
}
