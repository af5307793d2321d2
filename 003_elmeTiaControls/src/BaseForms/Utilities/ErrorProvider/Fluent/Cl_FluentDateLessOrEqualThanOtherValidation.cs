/*
 * Checks that the first of two date editors holds a date no later than the second. Each editor is
 * wrapped in its own Cl_FluentEditValueValidation, and both wrappers get the same comparison, so
 * both controls carry the rule. Every setter is forwarded to both wrappers and returns this
 * builder for chaining. EndValidation finishes both wrappers and hands back the shared error
 * provider.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent
{
    public class Cl_FluentDateLessOrEqualThanOtherValidation : I_FluentDateLessOrEqualThanOtherValidation<Control>
    {
        private readonly I_FluentErrorProvider<Control> vrcErrorProvider;
        private readonly I_FluentEditValueValidation<Control> vrcFirstDate;
        private readonly I_FluentEditValueValidation<Control> vrcSecondDate;
        /// <summary>
        /// The comparison reads this flag each time it runs, not when it is built, so IgnoreTime
        /// still takes effect when called after the constructor.
        /// </summary>
        private bool vrcIgnoreTime;

        public Cl_FluentDateLessOrEqualThanOtherValidation(I_FluentErrorProvider<Control> vrpErrorProvider,
            DateEdit vrpFirstControl, DateEdit vrpSecondControl)
        {
            vrcErrorProvider = vrpErrorProvider;
            vrcFirstDate = new Cl_FluentEditValueValidation(vrpErrorProvider, vrpFirstControl);
            vrcSecondDate = new Cl_FluentEditValueValidation(vrpErrorProvider, vrpSecondControl);
            InitValidations();
        }

        public I_FluentDateLessOrEqualThanOtherValidation<Control> SetErrorType(E_ErrorType vrpErrorType)
        {
            vrcFirstDate.SetErrorType(vrpErrorType);
            vrcSecondDate.SetErrorType(vrpErrorType);
            return this;
        }

        public I_FluentDateLessOrEqualThanOtherValidation<Control> SetErrorMessage(string vrpErrorText)
        {
            vrcFirstDate.SetErrorMessage(vrpErrorText);
            vrcSecondDate.SetErrorMessage(vrpErrorText);
            return this;
        }

        public I_FluentDateLessOrEqualThanOtherValidation<Control> SetDynamicErrorMessage(Func<string> vrpDynamicErrorMessage)
        {
            vrcFirstDate.SetDynamicErrorMessage(vrpDynamicErrorMessage);
            vrcSecondDate.SetDynamicErrorMessage(vrpDynamicErrorMessage);
            return this;
        }

        public I_FluentDateLessOrEqualThanOtherValidation<Control> SetValidationOnLostFocus()
        {
            vrcFirstDate.SetValidationOnLostFocus();
            vrcSecondDate.SetValidationOnLostFocus();
            return this;
        }

        public I_FluentDateLessOrEqualThanOtherValidation<Control> IgnoreTime()
        {
            vrcIgnoreTime = true;
            return this;
        }
        
        public I_FluentErrorProvider<Control> EndValidation()
        {
            vrcFirstDate.EndValidation();
            vrcSecondDate.EndValidation();

            return vrcErrorProvider;
        }

        private void InitValidations()
        {
            // Replaces the wrappers' default message; a later SetErrorMessage call overwrites it
            // on both.
            vrcFirstDate.ErrorMessage = vrcSecondDate.ErrorMessage = "Pierwsza data musi być mniejsza lub równa niż druga data";

            // Each wrapper gets its own delegate from GetMethodToCheck, but both delegates read
            // the same two controls and the same flag.
            vrcFirstDate.AddMethodToCheck(GetMethodToCheck());
            vrcSecondDate.AddMethodToCheck(GetMethodToCheck());
        }

        private Func<bool> GetMethodToCheck()
        {
            return () =>
            {
                // True means the check fails. Example: first 10:00 and second 08:00 on the same
                // day gives true without IgnoreTime; with it, both sides compare as equal dates
                // and the result is false.
                if (vrcIgnoreTime) return !(((DateEdit) vrcFirstDate.Control).DateTime.Date <= ((DateEdit) vrcSecondDate.Control).DateTime.Date);
                else return !(((DateEdit)vrcFirstDate.Control).DateTime <= ((DateEdit)vrcSecondDate.Control).DateTime);
            };
        }
    }
}
