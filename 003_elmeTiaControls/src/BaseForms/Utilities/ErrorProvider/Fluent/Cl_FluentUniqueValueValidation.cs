/*
 * Fails a control when another control of its group holds an equal EditValue. The check is built
 * once in the constructor and reads the group's current values each time validation calls it.
 */
using System;
using System.Linq;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent
{
    public class Cl_FluentUniqueValueValidation : Cl_ControlError, I_FluentUniqueValueValidation<Control>
    {
        private readonly I_FluentErrorProvider<Control> vrcFluentErrorProvider;
        /// <summary>
        /// The group this control is compared with; Cl_FluentUniqueValuesValidation passes a
        /// sequence that includes this control itself.
        /// </summary>
        private readonly IEnumerable<Control> vrcControls;

        public Cl_FluentUniqueValueValidation(I_FluentErrorProvider<Control> vrpFluentErrorProvider,
            Control vrpControl, IEnumerable<Control> vrpControls)
        {
            vrcControls = vrpControls;
            vrcFluentErrorProvider = vrpFluentErrorProvider;
            Control = vrpControl;
            DynamicErrorMessage = null;
            ErrorMessage = "Wartość nie może się powtarzać";
            ErrorType = E_ErrorType.Critical;
            ValidateOnLostFocus = false;
            MethodToCheck = GetMethodToCheck();
        }

        public I_FluentErrorProvider<Control> EndValidation()
        {
            return vrcFluentErrorProvider;
        }

        /// <summary>
        /// True means an error: another control of the group holds this control's value. Every
        /// control must be a BaseEdit, or the cast throws.
        /// </summary>
        private Func<bool> GetMethodToCheck()
        {
            return () =>
            {
                var vlcControls = vrcControls.Cast<BaseEdit>();
                var vlcValue = ((BaseEdit)Control).EditValue;
                // Only values equal to this control's value are kept, so the list counts as unique
                // only when it has a single entry. Example: values A, B, A give [A, A] for either
                // A control, which is an error, and [B] for the B control, which passes. Two null
                // values also match each other.
                return !ValuesAreUnique(vlcControls.Select(x => x.EditValue).Where(x => Equals(x, vlcValue)).ToList());
            }; 
        }

        private bool ValuesAreUnique(IEnumerable<object> vrpObjects)
        {
            var vlcSet = new HashSet<object>();
            foreach (var obj in vrpObjects)
            {
                if(!vlcSet.Add(obj))
                    return false;
            }
            return true;
        }
    }
}
