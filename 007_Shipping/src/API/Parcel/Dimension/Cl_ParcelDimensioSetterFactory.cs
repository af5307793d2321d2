/*
 * Maps each courier type to a shared parcel dimension setter object. The static constructor fills
 * the table once, before the class is first used, so every factory instance hands out the same
 * setter objects. A caller asks for a setter with a courier type and gets back the one registered
 * for it. Eleven courier types are registered. Any other value is rejected with an exception
 * rather than a null.
 */
using Shipping.API.Parcel.Dimension.Interface;
using Shipping.API.Parcel.Dimension.Set;
using Shipping.Application.Shared.Courier.Enumeration;
using System;
using System.Collections.Generic;
namespace Shipping.API.Parcel.Dimension
{
    public class Cl_ParcelDimensioSetterFactory
    {
        /// <summary>
        /// Shared by all instances. Dictionary.Add throws on a repeated key, so each courier type
        /// can be registered only once.
        /// </summary>
        private static readonly Dictionary<ECourierType, I_ParcelDimensionSetter> vrcParcelDimensionSetterDictionary;
        static Cl_ParcelDimensioSetterFactory()
        {
            vrcParcelDimensionSetterDictionary = new Dictionary<ECourierType, I_ParcelDimensionSetter>();
            vrcParcelDimensionSetterDictionary.Add(ECourierType.PEKAES, new Cl_PEKAESParcelDimensionSetter());
            vrcParcelDimensionSetterDictionary.Add(ECourierType.InPost, new Cl_InPostParcelDimensionSetter());
            vrcParcelDimensionSetterDictionary.Add(ECourierType.DHL, new Cl_DHLParcelDimensionSetter());
            vrcParcelDimensionSetterDictionary.Add(ECourierType.DPD, new Cl_DPDParcelDimensionSetter());
            vrcParcelDimensionSetterDictionary.Add(ECourierType.FedEx, new Cl_FedExParcelDimensionSetter());
            vrcParcelDimensionSetterDictionary.Add(ECourierType.GLS, new Cl_GLSParcelDimensionSetter());
            vrcParcelDimensionSetterDictionary.Add(ECourierType.PPL, new Cl_PPLParcelDimensionSetter());
            vrcParcelDimensionSetterDictionary.Add(ECourierType.UPS, new Cl_UPSParcelDimensionSetter());
            vrcParcelDimensionSetterDictionary.Add(ECourierType.Ruch, new Cl_RuchParcelDimensionSetter());
            vrcParcelDimensionSetterDictionary.Add(ECourierType.CZL, new Cl_CZLParcelDimensionSetter());
            vrcParcelDimensionSetterDictionary.Add(ECourierType.AllegroOne, new Cl_AllegroParcelDimensionSetter());
        }
        /// <summary>
        /// Returns the same setter object on every call for a given courier. Any state that setter
        /// keeps is therefore shared by all callers.
        /// </summary>
        public I_ParcelDimensionSetter GetParcelDimensionSetter(ECourierType vrpCourierType)
        {
            if (vrcParcelDimensionSetterDictionary.TryGetValue(vrpCourierType, out I_ParcelDimensionSetter vrlDimensionSetter))
            {
                return vrlDimensionSetter;
            }
            // An unregistered courier type ends here with an ArgumentException.
            throw new ArgumentException("Podano nieobsłużony typ kuriera");
        }
    }
}
