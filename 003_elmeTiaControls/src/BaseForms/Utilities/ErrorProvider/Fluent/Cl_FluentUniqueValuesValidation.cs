/*
 * Requires every control in a group to hold a distinct value. The constructor creates one
 * Cl_FluentUniqueValueValidation per control and gives each the whole group, so it compares its
 * own value with all the others. Every setter is copied onto each of those rules. EndValidation
 * registers each rule with the provider, so a repeated value is reported on each control that
 * holds it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent
{
    public class Cl_FluentUniqueValuesValidation : I_FluentUniqueValuesValudation<Control>
    {
        /// <summary>
        /// Enumerated here to build the rules and again by each rule on every check, so a lazily
        /// built sequence is evaluated anew each time.
        /// </summary>
        private readonly IEnumerable<Control> vrcControls;
        private readonly I_FluentErrorProvider<Control> vrcFluentErrorProvider;
        private readonly List<I_FluentUniqueValueValidation<Control>> vrcValidations;

        public Cl_FluentUniqueValuesValidation(Cl_FluentErrorProvider vrpFluentErrorProvider,
            IEnumerable<Control> vrpControls)
        {
            vrcControls = vrpControls;
            vrcFluentErrorProvider = vrpFluentErrorProvider;
            vrcValidations = new List<I_FluentUniqueValueValidation<Control>>();
            AddValidations();
        }

        public I_FluentErrorProvider<Control> EndValidation()
        {
            // The element rules' EndValidation does not register them, so this is the only place
            // they reach the provider.
            vrcValidations.ForEach(x => vrcFluentErrorProvider.AddControlError(x));
            return vrcFluentErrorProvider;
        }

        public I_FluentUniqueValuesValudation<Control> SetErrorType(E_ErrorType vrpErrorType)
        {
            foreach (var vlcValidation in vrcValidations)
                vlcValidation.ErrorType = vrpErrorType;
            return this;
        }

        public I_FluentUniqueValuesValudation<Control> SetErrorMessage(string vrpErrorText)
        {
            foreach (var vlcValidation in vrcValidations)
                vlcValidation.ErrorMessage = vrpErrorText;
            return this;
        }

        public I_FluentUniqueValuesValudation<Control> SetDynamicErrorMessage(Func<string> vrpDynamicErrorMessage)
        {
            foreach (var vlcValidation in vrcValidations)
                vlcValidation.DynamicErrorMessage = vrpDynamicErrorMessage;
            return this;
        }

        public I_FluentUniqueValuesValudation<Control> SetValidationOnLostFocus()
        {
            foreach (var vlcValidation in vrcValidations)
                vlcValidation.ValidateOnLostFocus = true;
            return this;
        }

        private void AddValidations()
        {
            foreach (var vlcControl in vrcControls)
                vrcValidations.Add(new Cl_FluentUniqueValueValidation(vrcFluentErrorProvider, vlcControl, vrcControls));
        }

        /// <summary>
        /// Exposes the same provider that EndValidation returns.
        /// </summary>
        public I_FluentErrorProvider<Control> FluentErrorProvider => vrcFluentErrorProvider;
    }
}
