/*
 * Subiekt counterpart of Cl_LicenseNavireo, with the same program id and script list but its own
 * license name and the Subiekt system type. Cl_Common.Privileges uses it whenever the current
 * license is not Navireo.
 */
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.Utilities;
using System.Collections.Generic;

namespace ShippingCommon
{
	public class Cl_LicenseSubiekt : I_LicenseDetails
	{
		public string LicenseName
		{
			get { return "PrzesylkiKurierskie"; }
		}

		public int ProgramId
		{
			get { return 3010; }
		}

		public IEnumerable<string> Scripts
		{
			get
			{
				yield return "elmeTia - ShippingTablesS.sql";
				yield return "elmeTia - ShippingDictionaryS.sql";
				yield return "elmeTia - ShippingParametersS.sql";
				yield return "elmeTia - ShippingProcS.sql";
				yield return "elmeTia - PrzesylkiKurierskieMenuS.sql";
				yield return "elmeTia - ShippingIndexesS.sql";
			}
		}

		public E_SystemType System
		{
			get { return E_SystemType.Subiekt; }
		}
	}
}
