/*
 * Registers validation rules on controls by wrapping a predicate and a fixed or computed message
 * in a Cl_ControlError and passing it to the inherited AddControlError, which also hooks the Leave
 * event when lost-focus validation is asked for. Rules named by E_Validation become predicates
 * over a BaseEdit's EditValue or a control's Text, and the collection overloads repeat the
 * single-control overload for each control. Each overload returns the provider so calls can be
 * chained.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static System.Convert;
using ClControlError = elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Cl_ControlError;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider
{
    public class Cl_ErrorProvider : Cl_BaseErrorProvider, I_ErrorProvider<Control>
    {
        public I_ErrorProvider<Control> AddValidation(Control vrpControl, E_Validation vrpValidation, String vrpValidationText, E_ErrorType vrpErrorType = E_ErrorType.Critical, Boolean vrpValidateOnLostFocus = false)
        {
            if (vrpControl == null)
            {
                throw new ArgumentNullException("vrpControl");
            }
            if (vrpValidationText == null)
            {
                throw new ArgumentNullException("vrpValidationText");
            }
            // Most predicates below cast to BaseEdit, so any other control type is rejected up
            // front, whatever rule was chosen.
            if (!(vrpControl is BaseEdit))
            {
                throw new ArgumentException("Kontrolka podczas dodawania walidacji z enumeratiorem E_Validation musi być typu BaseEdit");
            }

            // Each lambda captures the control and runs only when the rule is checked, so it reads
            // the value current at that moment. A value not listed here registers no rule but
            // still returns the provider.
            switch (vrpValidation)
            {
                case E_Validation.EditValueNull: AddValidation(vrpControl, () => ((BaseEdit)vrpControl).EditValue == null, vrpValidationText, vrpErrorType, vrpValidateOnLostFocus); break;
                case E_Validation.EditValueNullOrZero: AddValidation(vrpControl, () => ((BaseEdit)vrpControl).EditValue == null || ToDouble(((BaseEdit)vrpControl).EditValue) == 0, vrpValidationText, vrpErrorType, vrpValidateOnLostFocus); break;
                // Null counts as invalid here too, and -1 fails. A value of 0 passes this rule but
                // fails the next one.
                case E_Validation.EditValueLessThanZero: AddValidation(vrpControl, () => ((BaseEdit)vrpControl).EditValue == null || ToDouble(((BaseEdit)vrpControl).EditValue) < 0, vrpValidationText, vrpErrorType, vrpValidateOnLostFocus); break;
                case E_Validation.EditValueLessOrEqualsZero: AddValidation(vrpControl, () => ((BaseEdit)vrpControl).EditValue == null || ToDouble(((BaseEdit)vrpControl).EditValue) <= 0, vrpValidationText, vrpErrorType, vrpValidateOnLostFocus); break;
                // Text is trimmed first, so "   " counts as empty.
                case E_Validation.TextEmpty: AddValidation(vrpControl, () => String.IsNullOrEmpty(vrpControl.Text.Trim()), vrpValidationText, vrpErrorType, vrpValidateOnLostFocus); break;
            }
            return this;
        }
        /// <summary>
        /// vrpValidationText is not checked here. With a null text and no dynamic message,
        /// CheckAndSetError throws ArgumentException once the predicate reports a failure.
        /// </summary>
        public I_ErrorProvider<Control> AddValidation(Control vrpControl, Func<Boolean> vrpFunc, String vrpValidationText, E_ErrorType vrpErrorType = E_ErrorType.Critical, Boolean vrpValidateOnLostFocus = false)
        {
            AddControlError(new ClControlError() { Control = vrpControl, ErrorMessage = vrpValidationText, ErrorType = vrpErrorType, MethodToCheck = vrpFunc, ValidateOnLostFocus = vrpValidateOnLostFocus });
            return this;
        }

        public I_ErrorProvider<Control> AddValidation(Control vrpControl, Func<Boolean> vrpFunc, Func<String> vrpValidationFunction, E_ErrorType vrpErrorType = E_ErrorType.Critical, Boolean vrpValidateOnLostFocus = false)
        {
            AddControlError(new ClControlError() { Control = vrpControl, DynamicErrorMessage = vrpValidationFunction, ErrorType = vrpErrorType, MethodToCheck = vrpFunc, ValidateOnLostFocus = vrpValidateOnLostFocus });
            return this;
        }

        /// <summary>
        /// Each control gets its own Cl_ControlError sharing the same predicate, so a predicate
        /// that does not depend on the control flags every control in the list at once.
        /// </summary>
        public I_ErrorProvider<Control> AddValidation(IEnumerable<Control> vrpControls, Func<Boolean> vrpFunc, Func<String> vrpValidationFunction, E_ErrorType vrpErrorType = E_ErrorType.Critical, Boolean vrpValidateOnLostFocus = false)
        {
            foreach (var vrpControl in vrpControls)
            {
                AddValidation(vrpControl, vrpFunc, vrpValidationFunction, vrpErrorType, vrpValidateOnLostFocus);
            }
            return this;
        }

        public I_ErrorProvider<Control> AddValidation(IEnumerable<Control> vrpControls, E_Validation vrpValidation, String vrpValidationText, E_ErrorType vrpErrorType = E_ErrorType.Critical, Boolean vrpValidateOnLostFocus = false)
        {
            foreach (var vrpControl in vrpControls)
            {
                AddValidation(vrpControl, vrpValidation, vrpValidationText, vrpErrorType, vrpValidateOnLostFocus);
            }
            return this;
        }

        public I_ErrorProvider<Control> AddValidation(IEnumerable<Control> vrpControls, Func<Boolean> vrpFunc, String vrpValidationText, E_ErrorType vrpErrorType = E_ErrorType.Critical, Boolean vrpValidateOnLostFocus = false)
        {
            foreach (var vrpControl in vrpControls)
            {
                AddValidation(vrpControl, vrpFunc, vrpValidationText, vrpErrorType, vrpValidateOnLostFocus);
            }
            return this;
        }
    }
}
