/*
 * Turns a license's privilege string into one flag per courier and a list of the couriers granted.
 * The constructor requires at least one courier. If none is granted, it shows an error, asks the
 * license to switch its license file and checks again, throwing if the switch fails or still
 * grants nothing.
 */
using elmeTia.Utilities;
using elmeTia.Utilities.License;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Privileges
{
	public class Cl_Privileges
	{
		#region Zmienne i właściwości
		/// <summary>
		/// Granted couriers in the order of their positions in the privilege string; only
		/// CheckPrivileges adds to it.
		/// </summary>
		List<E_Privileges> vrcAvaliableCouriers = new List<E_Privileges>();

		public bool DHL { get; private set; }

		public bool PPL { get; private set; }

		public bool UPS { get; private set; }

		public bool GLS { get; private set; }

		public bool FedEx { get; private set; }

		public bool InPost { get; private set; }

		public bool DPD { get; private set; }

		public bool Ruch { get; private set; }

		public bool CZL { get; private set; }

		public bool PEKAES { get; private set; }

		public bool AllegroOne { get; private set; }
		#endregion

		public Cl_Privileges(Cl_LicenseBase vrpLicense)
		{
			vrcAvaliableCouriers = new List<E_Privileges>();

			if (!CheckPrivileges(vrpLicense))
			{
				ShippingCommon.Cl_Common.Messages.Error("Brak uprawnień do korzystania z programu inDodatki - Przesyłki kurierskie", E_WhitespaceCharacterType.None);

				// The second check runs on the same instance. Because the first check found
				// nothing granted, the list is still empty and every flag it reached is still
				// false.
				if (vrpLicense.SwitchLicenseFile(false, false, ShippingCommon.Cl_Common.vrcProgramName) == E_LicenseVerification.LicenseOK)
				{
					if (!CheckPrivileges(vrpLicense))
						throw new Exception("Brak uprawnień do korzystania z programu inDodatki - Przesyłki kurierskie");
				}
				else
					throw new Exception("Nie udało się załadować poprawnej licencji");
			}
		}

		private bool CheckPrivileges(Cl_LicenseBase vrpLicense)
		{
			var hasPowerfullPrivileges = false;

			// An empty privilege string throws here instead of returning false, so the
			// constructor's license switch is never tried for it.
			if (vrpLicense.Privliges.Length > 0)
			{
				// Each character maps to one bool, true only for '1'; for example "1010" grants
				// DHL and UPS and denies PPL and GLS.
				var avliability = vrpLicense.Privliges.Select(x => x == '1').ToArray();

				for (int i = 0; i < avliability.Length; i++)
				{
					var avl = avliability[i];

					// The position selects the courier, and PEKAES is position 7, ahead of Ruch
					// and CZL, unlike the property order. Positions past 10 are ignored, and
					// couriers beyond the end of a short string keep false.
					switch (i)
					{
						case 0: DHL = avl; if (DHL) { vrcAvaliableCouriers.Add(E_Privileges.DHL); hasPowerfullPrivileges = true; } break;
						case 1: PPL = avl; if (PPL) { vrcAvaliableCouriers.Add(E_Privileges.PPL); hasPowerfullPrivileges = true; } break;
						case 2: UPS = avl; if (UPS) { vrcAvaliableCouriers.Add(E_Privileges.UPS); hasPowerfullPrivileges = true; } break;
						case 3: GLS = avl; if (GLS) { vrcAvaliableCouriers.Add(E_Privileges.GLS); hasPowerfullPrivileges = true; } break;
						case 4: FedEx = avl; if (FedEx) { vrcAvaliableCouriers.Add(E_Privileges.FedEx); hasPowerfullPrivileges = true; } break;
						case 5: InPost = avl; if (InPost) { vrcAvaliableCouriers.Add(E_Privileges.InPost); hasPowerfullPrivileges = true; } break;
						case 6: DPD = avl; if (DPD) { vrcAvaliableCouriers.Add(E_Privileges.DPD); hasPowerfullPrivileges = true; } break;
						case 7: PEKAES = avl; if (PEKAES) { vrcAvaliableCouriers.Add(E_Privileges.PEKAES); hasPowerfullPrivileges = true; } break;
						case 8: Ruch = avl; if (Ruch) { vrcAvaliableCouriers.Add(E_Privileges.Ruch); hasPowerfullPrivileges = true; } break;
						case 9: CZL = avl; if (CZL) { vrcAvaliableCouriers.Add(E_Privileges.CZL); hasPowerfullPrivileges = true; } break;
						case 10: AllegroOne = avl; if (AllegroOne) { vrcAvaliableCouriers.Add(E_Privileges.AllegroOne); hasPowerfullPrivileges = true; } break;
					}
				}
			}
			else
				throw new Exception("Brak uprawnień do korzystania z programu inDodatki - Przesyłki kurierskie");

			return hasPowerfullPrivileges;
		}

		public IEnumerable<E_Privileges> AvaliableCouriers { get { return vrcAvaliableCouriers; } }
	}
}
