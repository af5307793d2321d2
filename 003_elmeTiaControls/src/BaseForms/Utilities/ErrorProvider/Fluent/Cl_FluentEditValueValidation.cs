/*
 * Builds one validation rule for a single control out of any number of checks, each a delegate
 * that returns true when the value is wrong. Checks come in through AddMethodToCheck, IsNotNull,
 * or the comparator and range builders, which receive this instance. The setters only change the
 * inherited error settings. EndValidation folds the list into a single MethodToCheck and registers
 * this object with the error provider, returning the provider so further rules can be chained.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.BetweenOperator;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Comparator;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Comparator.Utilities;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent
{
    public class Cl_FluentEditValueValidation : Cl_ControlError, I_FluentEditValueValidation<Control>
    {
        private readonly I_FluentErrorProvider<Control> vrcErrorProvider;
        /// <summary>
        /// Checks combined by GetMethodToCheck; a null entry is skipped, not treated as a failure.
        /// </summary>
        private readonly List<Func<bool>> vrcMethodsToCheck = new List<Func<bool>>();

        public Cl_FluentEditValueValidation(I_FluentErrorProvider<Control> vrpErrorProvider,
            Control vrpControl)
        {
            vrcErrorProvider = vrpErrorProvider;

            // Critical error with a generic message unless the setters change it.
            ErrorType = E_ErrorType.Critical;
            ErrorMessage = "Niepoprawna wartość";
            Control = vrpControl;
        }

        public I_FluentEditValueBetweenOperator<Control> Between()
        {
            return new Cl_FluentEditValueBetweenOperator(this);
        }

        public I_FluentErrorProvider<Control> EndValidation()
        {
            // The combined delegate wraps the list itself, so it reads whatever checks the list
            // holds when validation runs.
            MethodToCheck = GetMethodToCheck();
            vrcErrorProvider.AddControlError(this);
            return vrcErrorProvider;
        }

        public I_FluentEditValueValidation<Control> AddMethodToCheck(Func<bool> vrpMehtod)
        {
            vrcMethodsToCheck.Add(vrpMehtod);
            return this;
        }

        public I_FluentEditValueValidation<Control> SetErrorType(E_ErrorType vrpErrorType)
        {
            ErrorType = vrpErrorType;
            return this;
        }

        public I_FluentEditValueValidation<Control> SetErrorMessage(string vrpErrorText)
        {
            ErrorMessage = vrpErrorText;
            return this;
        }

        public I_FluentEditValueValidation<Control> SetDynamicErrorMessage(Func<string> vrpDynamicErrorMessage)
        {
            DynamicErrorMessage = vrpDynamicErrorMessage;
            return this;
        }

        public I_FluentEditValueValidation<Control> SetValidationOnLostFocus()
        {
            ValidateOnLostFocus = true;
            return this;
        }

        public I_FluentEditValueValidation<Control> IsNotNull()
        {
            // Reports an error while EditValue is null; the cast throws at check time if the
            // control is not a BaseEdit.
            vrcMethodsToCheck.Add(() => ((BaseEdit)Control).EditValue == null);
            return this;
        }

        public I_FluentEditValueComparatorValue<Control> Less()
        {
            return new Cl_FluentEditValueComparatorValue(this, E_ComparatorType.Less);
        }

        public I_FluentEditValueComparatorValue<Control> LessOrEquals()
        {
            return new Cl_FluentEditValueComparatorValue(this, E_ComparatorType.LessOrEquals);
        }

        public I_FluentEditValueComparatorValue<Control> Greater()
        {
            return new Cl_FluentEditValueComparatorValue(this, E_ComparatorType.Greater);
        }

        public I_FluentEditValueComparatorValue<Control> GreaterOrEquals()
        {
            return new Cl_FluentEditValueComparatorValue(this, E_ComparatorType.GreaterOrEquals);
        }
        
        private Func<bool> GetMethodToCheck()
        {
            return () =>
            {
                // Any one check returning true fails the control and stops the loop. With no
                // checks, or only null ones, the result stays false and the control always passes.
                var vlcResult = false;

                foreach (var vlcMethod in vrcMethodsToCheck)
                {
                    if (vlcMethod == null || !vlcMethod()) continue;
                    vlcResult = true;
                    break;
                }

                return vlcResult;
            };
        }
    }
}
