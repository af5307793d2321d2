/*
 * Copies a dimension entity onto a parcel and serves as the base for the courier setters, which
 * call its validation and its copy. Length, height, width, weight and content are always written.
 * Package type is filled only when the parcel has none, so an existing type is never replaced.
 */
using Shipping.API.Parcel.Dimension.Entity;
using Shipping.API.Parcel.Dimension.Interface;
using Shipping.Context;
using System;

namespace Shipping.API.Parcel.Dimension.Set
{
    public class Cl_ParcelDimensionSetter : I_ParcelDimensionSetter
    {
        public virtual void SetParcelDimension(tb_cur_Parcel vrpParcel, ClE_ParcelDimension vrpParcelDimension)
        {
            ValidateSetParcelDimensionMethodParameter(vrpParcel, vrpParcelDimension);

            vrpParcel.par_length = vrpParcelDimension.Length;
            vrpParcel.par_height = vrpParcelDimension.Height;
            vrpParcel.par_width = vrpParcelDimension.Width;
            vrpParcel.par_weight = vrpParcelDimension.Weight;
            vrpParcel.par_content = vrpParcelDimension.Content;

            if (vrpParcel.par_packagetype == null)
            {
                if (vrpParcelDimension.PackageType != null)
                {
                    vrpParcel.par_packagetype = vrpParcelDimension.PackageType;
                }
            }
        }

        /// <summary>
        /// Throws ArgumentException, not ArgumentNullException, when the parcel or the dimension is
        /// null; the parcel is checked first.
        /// </summary>
        protected virtual void ValidateSetParcelDimensionMethodParameter(tb_cur_Parcel vrpParcel, ClE_ParcelDimension vrpParcelDimension)
        {
            if (vrpParcel == null)
            {
                throw new ArgumentException("Nie podano obiektu paczki \"tb_cur_Parcel\"");
            }

            if (vrpParcelDimension == null)
            {
                throw new ArgumentException("Nie podano obiektu rozmiarów paczki \"ClE_ParcelDimension\"");
            }
        }
    }
}
