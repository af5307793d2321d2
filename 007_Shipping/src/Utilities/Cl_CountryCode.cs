/*
 * Returns a country code for a country id based on the courier. DHL, GLS, FedEx, DPD and PEKAES
 * each go through their own private method, and any other courier type gets an empty string. All
 * five methods make the same call to GetCountryCode on a new ClM_Country, so those couriers
 * receive identical codes.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Business;
using Shipping.Entity;
using Shipping.Context;
using Shipping.Model;

namespace Shipping.Utilities
{
    public class Cl_CountryCode
    {
        public Cl_CountryCode()
        {
        }

        public string GetCountryCode(ECourierType vrpCourierType, int vrpCountryId)
        {
            switch (vrpCourierType)
            {
                case ECourierType.DHL: return DHLCountryCode(vrpCountryId);
                case ECourierType.GLS: return GLSCountryCode(vrpCountryId);
                case ECourierType.FedEx: return FedExCountryCode(vrpCountryId);
                case ECourierType.DPD: return DPDCountryCode(vrpCountryId);
                case ECourierType.PEKAES: return PEKAESCountryCode(vrpCountryId);
                // This branch covers None, Ruch, UPS and InPost, among the courier values that
                // appear elsewhere in this code.
                default : return string.Empty;
            }
        }

        /// <summary>
        /// Each call creates its own ClM_Country; the class keeps no instance.
        /// </summary>
        private string DHLCountryCode(int vrpCountryId)
        {
            return new Shipping.Business.ClM_Country().GetCountryCode(vrpCountryId);
        }

        private string GLSCountryCode(int vrpCountryId)
        {
            return new Shipping.Business.ClM_Country().GetCountryCode(vrpCountryId);
        }

        private string FedExCountryCode(int vrpCountryId)
        {
            return new Shipping.Business.ClM_Country().GetCountryCode(vrpCountryId);
        }

        private string DPDCountryCode(int vrpCountryId)
        {
            return new Shipping.Business.ClM_Country().GetCountryCode(vrpCountryId);
        }

        private string PEKAESCountryCode(int vrpCountryId)
        {
            return new Shipping.Business.ClM_Country().GetCountryCode(vrpCountryId);
        }
    }
}
