using elmeTia.API.MainMenu;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Utilities;
using System.Collections.Generic;
using System.Linq;

namespace ShippingCommon
{
	/// <summary>
	/// This class links the program framework to the shared Cl_Common and lists the licences the
	/// program accepts.
	/// </summary>
	public class Cl_ProgramInformation : Cl_MainProgramBase
	{
		protected override I_Common CreateCommon()
		{
			return Cl_Common.Common;
		}

		public override IEnumerable<I_LicenseDetails> GetLicenses()
		{
			// Both licences are offered, Navireo first and then Subiekt.
			yield return new Cl_LicenseNavireo();
			yield return new Cl_LicenseSubiekt();
		}

		/// <summary>
		/// The menu builder lives in the courier module, which this library cannot reference: the
		/// shell's MEF loader finds it in the program's folder.
		/// </summary>
		public override I_MenuBuilder GetMenuBuilder()
		{
			return Cl_ApplicationMainFactory.GetModulesFactory().GetMenuBuilderModulesLoader().GetMenuBuilders().Select(m => m.Module).FirstOrDefault();
		}
	}
}
