using elmeTia.Controls.ModulesFormManager.ModulesForm.Interface;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;

namespace ShippingCommon
{
	/// <summary>
	/// Presenter of the main window for the shipping program.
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
	}
}
