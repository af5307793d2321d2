/*
 * Marks a control as failing when its text is empty or only whitespace, as a critical error by
 * default.
 */
using System;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface;
using DevExpress.XtraEditors;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent
{
    public class Cl_FluentTextEmptyValidation : Cl_ControlError, I_FluentTextEmptyValidation<Control>
    {
        private I_FluentErrorProvider<Control> vrcErrorProvider;

        public Cl_FluentTextEmptyValidation(I_FluentErrorProvider<Control> vrpErrorProvider,
            Control vrpControl)
        {
            if (vrpErrorProvider == null)
                throw new ArgumentNullException(nameof(vrpErrorProvider));

            if (vrpControl == null)
                throw new ArgumentNullException(nameof(vrpControl));

            vrcErrorProvider = vrpErrorProvider;
            Control = vrpControl;
            ErrorMessage = "Pole wymagane";
            ErrorType = E_ErrorType.Critical;
            // Example: "  " trims to an empty string, so the check returns true and the control
            // fails.
            MethodToCheck = () => string.IsNullOrEmpty(Control.Text.Trim());
        }

        public I_FluentErrorProvider<Control> EndValidation()
        {
            // Returns the provider without registering this rule; the group builder does the
            // registering.
            return vrcErrorProvider;
        }
    }
}
