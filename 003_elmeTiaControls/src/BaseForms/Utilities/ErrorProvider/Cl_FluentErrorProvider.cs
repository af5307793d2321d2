/*
 * Starts fluent validation builders, each of which receives this provider. A builder's
 * EndValidation can then register its rules through AddControlError and hand the provider back for
 * the next chained call. Checking, clearing and lost-focus handling are inherited from
 * Cl_BaseErrorProvider.
 */
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface;
using System;
using System.Windows.Forms;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider
{
    public class Cl_FluentErrorProvider : Cl_BaseErrorProvider, I_FluentErrorProvider<Control>
    {
        public Cl_FluentErrorProvider()
            : base()
        { 
            //Konstruktor uzupełniający
        }

        public I_FluentTextEmptyObjectsValidation<Control> AddTextEmptyValidation(params Control[] vrpControls)
        {
           return new Cl_FluentTextEmptyObjectsValidation(this,vrpControls);
        }

        public I_FluentEditValueValidation<Control> AddEditValueValidation(Control vrpControl)
        {
            return new Cl_FluentEditValueValidation(this, vrpControl);
        }

        public I_FluentUniqueValuesValudation<Control> AddUniqueValuesValidation(params Control[] vrpControls)
        {
            return new Cl_FluentUniqueValuesValidation(this, vrpControls);
        }

        public I_FluentDateLessOrEqualThanOtherValidation<Control> AddDateLessOrEqualThanOtherValidation(Control vrpFirstControl, Control vrpSecondControl)
        {
            // The as casts give null for a null or non-DateEdit control, so both arguments must be
            // DateEdit or an ArgumentException is thrown.
            var vrlFirstDateEdit = vrpFirstControl as DevExpress.XtraEditors.DateEdit;
            var vrlSecondDateEdit = vrpSecondControl as DevExpress.XtraEditors.DateEdit;

            if (vrlFirstDateEdit != null && vrlSecondDateEdit != null)
            {
                return new Cl_FluentDateLessOrEqualThanOtherValidation(this, vrlFirstDateEdit, vrlSecondDateEdit);
            }
            throw new ArgumentException("Kontrolki muszą być typu DateEdit");
        }

        /// <summary>
        /// This builder gives each control its own Cl_FluentCustomValidation, and nothing is
        /// registered until EndValidation is called.
        /// </summary>
        public I_FluentCustomObjectsValidation<Control> AddCustomValidation(params Control[] vrpControls)
        {
            return new Cl_FluentCustomObjectsValidation(this, vrpControls);
        }
    }
}
