/*
 * Looks up a courier's default package type code, read from the shipping parameters. Each instance
 * builds its own table in the constructor, and GetDefaultPackage only reads that table afterwards.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using ShippingCommon;
using System;
using System.Collections.Generic;
namespace Shipping.API.Parcel.Dimension.Package
{
    public class Cl_DefaultPackageGetter
    {
        /// <summary>
        /// The values are copied in as ints when the table is built. A parameter that changes later
        /// is not seen by an existing instance.
        /// </summary>
        private Dictionary<ECourierType, int> vrcDefaultPackageList;
        public Cl_DefaultPackageGetter()
        {
            CreateDefaultPackageDictionary();
        }
        private void CreateDefaultPackageDictionary()
        {
            // Only six couriers get an entry. The DHL parameter is passed through Convert.ToInt32
            // before it is stored.
            vrcDefaultPackageList = new Dictionary<ECourierType, int>();
            vrcDefaultPackageList.Add(ECourierType.DHL, Convert.ToInt32(Cl_Common.ShippingParameters.DHL_DefaultPackageType));
            vrcDefaultPackageList.Add(ECourierType.FedEx, Cl_Common.ShippingParameters.FedExPackageType);
            vrcDefaultPackageList.Add(ECourierType.InPost, Cl_Common.ShippingParameters.InPostDefaultParcelDimension);
            vrcDefaultPackageList.Add(ECourierType.PEKAES, Cl_Common.ShippingParameters.PEKAESPackageType);
            vrcDefaultPackageList.Add(ECourierType.DPD, Cl_Common.ShippingParameters.DPDDefaultPackageType);
            vrcDefaultPackageList.Add(ECourierType.UPS, Cl_Common.ShippingParameters.UPSDefaultPackageType);
        }
        /// <summary>
        /// Returns null for a courier with no entry, such as GLS or PPL. A stored 0 is returned as
        /// 0.
        /// </summary>
        public int? GetDefaultPackage(ECourierType vrpCourierType)
        {
            if (vrcDefaultPackageList.TryGetValue(vrpCourierType, out int vrlPackage))
            {
                return vrlPackage;
            }
            return null;
        }
    }
}
