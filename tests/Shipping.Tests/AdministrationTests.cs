using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Utilities.License;
using Shipping.Administration;
using ShippingCommon;
using Privileges;
using Xunit;

namespace Shipping.Tests
{
    public class AdministrationTests
    {
        /// <summary>Licence file content granting only the first courier.</summary>
        private class Cl_TestLicense : Cl_LicenseBase
        {
            public Cl_TestLicense() { vrcPrivliges = "1"; }

            public override E_LicenseVerification Verification() => E_LicenseVerification.LicenseOK;
        }

        private class Frm_AdministrationProbe : Frm_Administration
        {
            public Frm_AdministrationProbe() : base(Cl_Common.Common, new List<Cl_FoundModule<I_MainProgram>>()) { }

            public I_BaseErrorProvider<Control> Validation() => CreateValidation();

            public T Find<T>(string vrpName) where T : Control => (T)Controls.Find(vrpName, true).Single();
        }

        [Fact]
        public void Shipment_tracking_without_an_own_field_is_refused_until_one_is_entered()
        {
            Cl_Common.Common.SetLicense(new Cl_LicenseSubiekt());
            Cl_Common.Privileges = new Cl_Privileges(new Cl_TestLicense());

            using (var vrlForm = new Frm_AdministrationProbe())
            {
                vrlForm.Find<CheckEdit>("frbitShipmentTracking").Checked = true;
                I_BaseErrorProvider<Control> vrlValidation = vrlForm.Validation();

                vrlValidation.CheckErrors();
                Assert.Contains(vrlValidation.GetAllControlsWithErrors(), x => x.Name == "frbitShipmentTracking");

                // The own field chosen for orders reaches the presenter's check, which now lets the
                // setting through.
                vrlForm.Find<BaseEdit>("frtxtShipmentTrackingOwnFieldOnSO").EditValue = 5;
                vrlValidation.CheckErrors();
                Assert.DoesNotContain(vrlValidation.GetAllControlsWithErrors(), x => x.Name == "frbitShipmentTracking");
            }
        }
    }
}
