/*
 * Holds sender details as static read-only properties: name, symbol, address parts, VAT number,
 * source and a guid string. The static constructor sets every backing field to an empty string
 * before any property is first read, so these properties return empty rather than null. Within
 * this class nothing writes the fields after that.
 */
using DevExpress.XtraReports.UI;
using System;

namespace Shipping.Utilities
{
    public class Cl_SenderData
    {
        /// <summary>
        /// Runs once per application domain before the first static member is accessed, so every
        /// getter sees an initialized field.
        /// </summary>
        static Cl_SenderData()
        {
            vrcName = string.Empty;
            vrcSymbol = string.Empty;
            vrcStreet = string.Empty;
            vrcHouseNumber = string.Empty;
            vrcFlatNumber = string.Empty;
            vrcCity = string.Empty;
            vrcPostCode = string.Empty;
            vrcVatNumber = string.Empty;
            vrcSource = string.Empty;
            vrcGuid = string.Empty;
        }
        #region Private members

        /// <summary>
        /// Backing fields for the public getters below; this class has no setters.
        /// </summary>
        private static string vrcName;
        private static string vrcSymbol;
        private static string vrcStreet;
        private static string vrcHouseNumber;
        private static string vrcFlatNumber;
        private static string vrcCity;
        private static string vrcPostCode;
        private static string vrcVatNumber;
        private static string vrcSource;
        private static string vrcGuid;

        #endregion
        
        #region Public Properties

        public static string Name { get => vrcName; }

        public static string Symbol { get => vrcSymbol; }

        public static string Street { get => vrcStreet; }

        public static string HouseNumber { get => vrcHouseNumber; }

        public static string FlatNumber { get => vrcFlatNumber; }

        public static string City { get => vrcCity; }

        public static string PostCode { get => vrcPostCode; }

        public static string VatNumber { get => vrcVatNumber; }

        public static string Source { get => vrcSource; }

        public static string Guid { get => vrcGuid; }
        #endregion
    }
}
