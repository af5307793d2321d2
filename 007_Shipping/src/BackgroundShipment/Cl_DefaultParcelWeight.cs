/*
 * Maps a courier, destination country, parcel type and package type to the largest parcel weight a
 * generated parcel may reach. The public entry point branches on the courier and hands off to one
 * private table per courier. Each table is a nested switch or if-chain over the type codes and
 * returns a fixed decimal, and some tables also branch on whether the country is PL. A combination
 * with no row throws InvalidOperationException, so callers have to treat an unsupported
 * combination as an error. The one value that comes from settings is the InPost dimension-based
 * limit, which is read from the global shipping parameters on every call.
 */
using System;
using Shipping.Utilities;
using ShippingCommon;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Application.Shared.InPost.Parcel.Enumeration;
using Shipping.Model;

namespace Shipping.BackgroundShipment
{
	internal class Cl_DefaultParcelWeight
	{
		/// <summary>
		/// Only the courier chooses the table. Each table then reads just the arguments it needs,
		/// so PPL and PEKAES ignore the country and Ruch ignores every argument. Any courier
		/// without a case here drops through to the exception.
		/// </summary>
		public decimal GetDefaultMaxWeightParcel(ECourierType vrpCourier, E_Country vrpCountry, short vrpParcelType, short vrpPackageType)
		{
			switch (vrpCourier)
			{
				case ECourierType.DHL:
					return this.GetPackageWeightDHL(vrpCountry, vrpParcelType, vrpPackageType);
				case ECourierType.PPL:
					return this.GetPackageWeightPPL(vrpParcelType, vrpPackageType);
				case ECourierType.DPD:
					return this.GetPackageWeightDPD(vrpCountry, vrpParcelType);
				case ECourierType.FedEx:
					return this.GetPackageWeightFedEx(vrpCountry, vrpParcelType);
				case ECourierType.GLS:
					return this.GetPackageWeightGLS(vrpCountry, vrpParcelType);
				case ECourierType.InPost:
					return this.GetPackageWeightInPost(vrpCountry, vrpParcelType);
				case ECourierType.UPS:
					return this.GetPackageWeightUPS(vrpCountry, vrpParcelType, vrpPackageType);
				case ECourierType.PEKAES:
					return this.GetPackageWeightPEKAES(vrpParcelType);
				case ECourierType.Ruch:
					return this.GetPackageWeightRuch();
			}
			throw new InvalidOperationException("Brak możliwości transportu");
		}

		/// <summary>
		/// The outer switch is on parcel type 1, 2 or 3, and any other parcel type throws. Package
		/// types not listed in a branch fall back to 31.5.
		/// </summary>
		private decimal GetPackageWeightDHL(E_Country vrpCountry, short vrpParcelType, short vrpPackageType)
		{
			switch (vrpParcelType)
			{
				case 1:
					if (vrpPackageType == 1)
					{
						if (vrpCountry == E_Country.PL)
						{
							// The decimal(lo, mid, hi, negative, scale) form builds 315 with scale
							// 1, which gives 31.5.
							return new decimal(315, 0, 0, false, 1);
						}
						else
						{
							return 30;
						}
					}
                    else if (vrpPackageType == 2)
					{
						if (vrpCountry == E_Country.PL)
						{
							return new decimal(50);
						}
						else
						{
							return 70;
						}
					}
					else if (vrpPackageType == 5)
					{
						if (vrpCountry == E_Country.PL)
						{
							return new decimal(1);
						}
						else
						{
							// Scale 2 turns 25 into 0.25.
							return new decimal(25, 0, 0, false, 2);
						}
					}
                    else if (vrpPackageType == 3)
                    {
                        return 1000;
                    }
                    else if (vrpPackageType == 4)
                    {
                        return 50;
                    }
					else
					{
						return new decimal(315, 0, 0, false, 1);
					}
				// Parcel type 2 does not look at the country. Package types 2, 3 and 4 are
				// rejected for it rather than given a limit.
				case 2:
					if (vrpPackageType == 1)
					{
						return new decimal(315, 0, 0, false, 1);
					}
					else if (vrpPackageType == 5)
					{
						return new decimal(1);
					}
                    else if (vrpPackageType == 3 || vrpPackageType == 4 || vrpPackageType == 2)
                    {
                        throw new InvalidOperationException("Brak możliwości transportu");
                    }
					return new decimal(315, 0, 0, false, 1);
				// Parcel type 3 uses the same package-type values as the non-PL side of type 1,
				// except that package type 5 gives 1 instead of 0.25. The country is never
				// checked.
				case 3:
					if (vrpPackageType == 1)
					{
						return new decimal(315, 0, 0, false, 1);
					}
                    else if (vrpPackageType == 2)
                    {
                        return 70;
                    }
                    else if (vrpPackageType == 5)
                    {
                        return 1;
                    }
                    else if (vrpPackageType == 3)
                    {
                        return 1000;
                    }
                    else if (vrpPackageType == 4)
                    {
                        return 50;
                    }
					return new decimal(315, 0, 0, false, 1);
			}
			throw new InvalidOperationException("Brak możliwości transportu");
		}

		/// <summary>
		/// Parcel type 1 gives 1 for package type 1 and 50 for every other package type. Parcel
		/// type 2 gives 30. Anything else throws.
		/// </summary>
		private decimal GetPackageWeightPPL(short vrpParcelType, short vrpPackageType)
		{
			if (vrpParcelType != 1)
			{
				if (vrpParcelType == 2)
				{
					return 30;
				}
			}
			else
			{
				if (vrpPackageType == 1)
				{
					return new decimal(1);
				}
				return new decimal(50);
			}
			throw new InvalidOperationException("Brak możliwości transportu");
		}
		/// <summary>
		/// Parcel types 2 and 3 are only allowed for PL, where they give 0.5 and 700. For any other
		/// country they throw.
		/// </summary>
		private decimal GetPackageWeightDPD(E_Country vrpCountry, short vrpParcelType)
		{
			switch (vrpParcelType)
			{
				case 1:
					return new decimal(50);
				case 2:
					if (vrpCountry == E_Country.PL)
					{
						return new decimal(5, 0, 0, false, 1);
					}
					throw new InvalidOperationException("Brak możliwości transportu");
				case 3:
					if (vrpCountry == E_Country.PL)
					{
						return new decimal(700);
					}
					throw new InvalidOperationException("Brak możliwości transportu");
			}
			throw new InvalidOperationException("Brak możliwości transportu");
		}

        /// <summary>
        /// Only parcel type 1 is supported. It gives 30 inside PL and 50 elsewhere.
        /// </summary>
        private decimal GetPackageWeightFedEx(E_Country vrpCountry, short vrpParcelType)
        {
            if (vrpParcelType == 1)
            {
                if (vrpCountry == E_Country.PL)
                {
                    return new decimal(30);
                }
                return 50;
            }

            throw new InvalidOperationException("Brak możliwości transportu");
        }

        private decimal GetPackageWeightGLS(E_Country vrpCountry, short vrpParcelType)
        {
            if (vrpParcelType == 1)
            {
                if (vrpCountry == E_Country.PL)
                {
                    // 3150 with scale 2 is 31.50, and 4000 with scale 2 is 40.00.
                    return new decimal(3150, 0, 0, false, 2);
                }
                return new decimal(4000, 0, 0, false, 2);
            }

            throw new InvalidOperationException("Brak możliwości transportu");
        }

		/// <summary>
		/// Parcel types 7, 12, 13 and 14 depend on the country and fall to 25 outside PL. Types 1,
		/// 4, 6, 8, 9, 10 and 11 are fixed values. Type 5 is resolved from the configured dimension
		/// class.
		/// </summary>
		private decimal GetPackageWeightInPost(E_Country vrpCountry, short vrpParcelType)
		{
			switch (vrpParcelType)
			{
				case 7:
					if (vrpCountry == E_Country.PL)
					{
						return new decimal(50);
					}
                    else
                    {
                        return new decimal(25);
                    }
				case 12:
					if (vrpCountry == E_Country.PL)
					{
						return new decimal(30);
					}
                    else
                    {
                        return new decimal(25);
                    }
				case 13:
					if (vrpCountry == E_Country.PL)
					{
						return new decimal(30);
					}
                    else
                    {
                        return new decimal(25);
                    }
				case 14:
					if (vrpCountry == E_Country.PL)
					{
						return new decimal(50);
					}
                    else
                    {
                        return new decimal(25);
                    }
				case 9:
					return 30;
				case 10:
					return 30;
				case 11:
					return 30;
				case 1:
					return 25;
				case 5:
					return GetDefaultWeightByDimensionInPost();
				case 4:
					return 2;
				case 6:
					return 30;
				case 8:
					return 800;
			}
			throw new InvalidOperationException("Brak możliwości transportu");
		}

        /// <summary>
        /// Parcel types 2, 3 and 4 always give 70. Parcel type 1 gives 70 unless the package type
        /// is 2.
        /// </summary>
        private decimal GetPackageWeightUPS(E_Country vrpCountry, short vrpParcelType, short vrpPackageType)
        {
            if (vrpParcelType != 1)
            {
                if (vrpParcelType != 2 && vrpParcelType != 3 && vrpParcelType != 4)
                {
                    throw new InvalidOperationException("Brak możliwości transportu");
                }
                return 70;
            } 
            else if (vrpPackageType == 2)
            {
                // 999999 with scale 3 is 999.999.
                return new decimal(999999, 0, 0, false, 3);
            }

            return 70;
        }

        /// <summary>
        /// Parcel type -1 shares the limit of type 2.
        /// </summary>
        private decimal GetPackageWeightPEKAES(short vrpParcelType)
        {
            switch (vrpParcelType)
            {
                case 1:
                    return new decimal(50);
                case -1:
                case 2:
                    return new decimal(1000);
                case 3:
                    return new decimal(15000);
            }
            throw new InvalidOperationException("Brak możliwości transportu");
        }

        /// <summary>
        /// The configured parameter is cast to the InPost dimension enum, which maps small, medium
        /// and large to 5, 10 and 20. Any other stored value throws.
        /// </summary>
        private decimal GetDefaultWeightByDimensionInPost()
        {
            switch ((EInPostParcelDimensionType)Cl_Common.ShippingParameters.InPostDimensionParcelType)
            {
                case EInPostParcelDimensionType.small:
                    {
                        return new decimal(5);
                    }
                case EInPostParcelDimensionType.medium:
                    {
                        return new decimal(10);
                    }
                case EInPostParcelDimensionType.large:
                    {
                        return new decimal(20);
                    }
            }

            throw new InvalidOperationException("Brak możliwości transportu");
        }

        /// <summary>
        /// Returns the same limit no matter which country, parcel type or package type was passed
        /// in.
        /// </summary>
        private decimal GetPackageWeightRuch()
        {
            return new decimal(20);
        }
    }
}
