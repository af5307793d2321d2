/*
 * Describes the Navireo edition of the courier license: its license name, program id 3010, the SQL
 * scripts it lists and the Navireo system type. It differs from Cl_LicenseSubiekt only in license
 * name and system type.
 */
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.Utilities;
using System.Collections.Generic;

namespace ShippingCommon
{
	public class Cl_LicenseNavireo : I_LicenseDetails
	{
		public string LicenseName
		{
			get { return "PrzesylkiKurierskieNAV"; }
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
			get { return E_SystemType.Navireo; }
		}
	}
}
