using System.Collections.Generic;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Interface;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using Shipping.Administration;
using ShippingCommon;

namespace ShippingStart
{
	/// <summary>
	/// Presenter of the main window for the shipping program. Its settings button opens the courier
	/// module's administration, which holds the framework's licence and database tab as well.
	/// </summary>
	public class ClP_ShippingModulesForm : ClP_ModulesBaseForm
	{
		public ClP_ShippingModulesForm(I_ModulesBaseForm vrpView) : base(vrpView)
		{
		}

		protected override I_MainProgram CreateProgramInformation()
		{
			return new Cl_ProgramInformation();
		}

		public override void ShowAdministration(IEnumerable<Cl_FoundModule<I_MainProgram>> vrpMainPrograms)
		{
			using (var vrlAdministration = new Frm_Administration(GetProgramInformation().GetCommonObject(), vrpMainPrograms))
			{
				vrlAdministration.ShowDialog();
			}
		}
	}
}
