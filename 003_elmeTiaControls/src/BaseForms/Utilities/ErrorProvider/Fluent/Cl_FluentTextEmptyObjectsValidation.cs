/*
 * Applies the required-text rule to several controls at once. The constructor creates one
 * Cl_FluentTextEmptyValidation per control, and each setter copies its value onto every one of
 * them. EndValidation registers each with the shared error provider before returning the provider
 * for chaining.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent
{
    public class Cl_FluentTextEmptyObjectsValidation : I_FluentTextEmptyObjectsValidation<Control>
    {
        private readonly I_FluentErrorProvider<Control> vrcErrorProvider;
        /// <summary>
        /// Filled once in the constructor. If no controls are passed it stays empty, the setters do
        /// nothing and EndValidation registers nothing.
        /// </summary>
        private readonly List<I_FluentTextEmptyValidation<Control>> vrcValidations;

        public Cl_FluentTextEmptyObjectsValidation(I_FluentErrorProvider<Control> vrpErrorProvider,
            params Control[] vrpControls)
        {
            vrcErrorProvider = vrpErrorProvider;
            vrcValidations = new List<I_FluentTextEmptyValidation<Control>>();
            AddValidations(vrpControls);
        }

        private void AddValidations(IEnumerable<Control> vrpControls)
        {
            // A null entry in the array makes the element constructor throw ArgumentNullException,
            // so the whole builder fails to construct.
            foreach (var vlcControl in vrpControls)
                vrcValidations.Add(new Cl_FluentTextEmptyValidation(vrcErrorProvider, vlcControl));
        }

        public I_FluentTextEmptyObjectsValidation<Control> SetErrorType(E_ErrorType vrpErrorType)
        {
            foreach (var vlcValidation in vrcValidations)
                vlcValidation.ErrorType = vrpErrorType;
            return this;
        }

        public I_FluentTextEmptyObjectsValidation<Control> SetErrorMessage(string vrpErrorText)
        {
            foreach (var vlcValidation in vrcValidations)
                vlcValidation.ErrorMessage = vrpErrorText;
            return this;
        }

        public I_FluentTextEmptyObjectsValidation<Control> SetDynamicErrorMessage(Func<string> vrpDynamicErrorMessage)
        {
            foreach (var vlcValidation in vrcValidations)
                vlcValidation.DynamicErrorMessage = vrpDynamicErrorMessage;
            return this;
        }

        public I_FluentTextEmptyObjectsValidation<Control> SetValidationOnLostFocus()
        {
            foreach (var vlcValidation in vrcValidations)
                vlcValidation.ValidateOnLostFocus = true;
            return this;
        }

        public I_FluentErrorProvider<Control> EndValidation()
        {
            // The elements' own EndValidation only returns the provider, so registration happens
            // here, one entry per control.
            foreach (var vlcValidation in vrcValidations)
                vrcErrorProvider.AddControlError(vlcValidation);
            return vrcErrorProvider;
        }
    }
}
