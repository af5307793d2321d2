/*
 * A step of a fluent single-value comparison: the comparison kind arrives through the constructor,
 * and each method supplies the value to compare the control's edit value against. Specific
 * overloads store a fixed value. Dynamic overloads store a delegate that the check calls every
 * time it runs, so the bound can follow other state. Each call wraps the value in a new
 * Cl_ComparatorContainer and asks Cl_ComparatorMethodFactory for the matching delegate. It adds
 * that delegate to the shared validation object and returns the object so the chain can go on.
 */
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Comparator.Utilities;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface;
using System;
using System.Windows.Forms;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Comparator
{
    public class Cl_FluentEditValueComparatorValue : I_FluentEditValueComparatorValue<Control>
    {
        /// <summary>
        /// Every method adds a check here and returns this object, so several calls on one instance
        /// add several independent checks.
        /// </summary>
        private readonly I_FluentEditValueValidation<Control> vrcValidation;
        /// <summary>
        /// Fixed for the instance and copied into each new container, so every check built here
        /// uses the same comparison kind.
        /// </summary>
        private readonly E_ComparatorType vrcType;

        public Cl_FluentEditValueComparatorValue(I_FluentEditValueValidation<Control> vrpValidation, E_ComparatorType vrpType)
        {
            vrcValidation = vrpValidation;
            vrcType = vrpType;
        }

        public I_FluentEditValueValidation<Control> Specific(int vrpValue)
        {
            // A fresh container per call keeps checks independent. DynamicValue stays null from
            // the container's constructor, so the factory compares against Value.
            Cl_ComparatorMethodFactory<int> vrlFactory = new Cl_ComparatorMethodFactory<int>(new Cl_ComparatorContainer<int> { Value = vrpValue, ValidationObject = vrcValidation, Type = vrcType });
            // If vrcType is not one of the four kinds the factory handles, GetValidationMethod
            // throws before AddMethodToCheck runs, so no check is added.
            vrcValidation.AddMethodToCheck(vrlFactory.GetValidationMethod());

            return vrcValidation;
        }

        /// <summary>
        /// The argument type picks the container type. A literal such as 3 resolves to the int
        /// overload, so a short needs an explicit cast.
        /// </summary>
        public I_FluentEditValueValidation<Control> Specific(short vrpValue)
        {
            Cl_ComparatorMethodFactory<short> vrlFactory = new Cl_ComparatorMethodFactory<short>(new Cl_ComparatorContainer<short> { Value = vrpValue, ValidationObject = vrcValidation, Type = vrcType });
            vrcValidation.AddMethodToCheck(vrlFactory.GetValidationMethod());

            return vrcValidation;
        }

        public I_FluentEditValueValidation<Control> Specific(long vrpValue)
        {
            Cl_ComparatorMethodFactory<long> vrlFactory = new Cl_ComparatorMethodFactory<long>(new Cl_ComparatorContainer<long> { Value = vrpValue, ValidationObject = vrcValidation, Type = vrcType });
            vrcValidation.AddMethodToCheck(vrlFactory.GetValidationMethod());

            return vrcValidation;
        }

        /// <summary>
        /// Literals need the m suffix, as in 2.5m; a double has no overload.
        /// </summary>
        public I_FluentEditValueValidation<Control> Specific(decimal vrpValue)
        {
            Cl_ComparatorMethodFactory<decimal> vrlFactory = new Cl_ComparatorMethodFactory<decimal>(new Cl_ComparatorContainer<decimal> { Value = vrpValue, ValidationObject = vrcValidation, Type = vrcType });
            vrcValidation.AddMethodToCheck(vrlFactory.GetValidationMethod());

            return vrcValidation;
        }

        public I_FluentEditValueValidation<Control> Specific(DateTime vrpValue)
        {
            Cl_ComparatorMethodFactory<DateTime> vrlFactory = new Cl_ComparatorMethodFactory<DateTime>(new Cl_ComparatorContainer<DateTime> { Value = vrpValue, ValidationObject = vrcValidation, Type = vrcType });
            vrcValidation.AddMethodToCheck(vrlFactory.GetValidationMethod());

            return vrcValidation;
        }

        public I_FluentEditValueValidation<Control> Dynamic(Func<int> vrpValue)
        {
            // Value is left at default(T). Because DynamicValue is non-null, the factory replaces
            // it with the delegate's result on each run.
            Cl_ComparatorMethodFactory<int> vrlFactory = new Cl_ComparatorMethodFactory<int>(new Cl_ComparatorContainer<int> { DynamicValue = vrpValue, ValidationObject = vrcValidation, Type = vrcType });
            vrcValidation.AddMethodToCheck(vrlFactory.GetValidationMethod());

            return vrcValidation;
        }

        public I_FluentEditValueValidation<Control> Dynamic(Func<short> vrpValue)
        {
            Cl_ComparatorMethodFactory<short> vrlFactory = new Cl_ComparatorMethodFactory<short>(new Cl_ComparatorContainer<short> { DynamicValue = vrpValue, ValidationObject = vrcValidation, Type = vrcType });
            vrcValidation.AddMethodToCheck(vrlFactory.GetValidationMethod());

            return vrcValidation;
        }

        public I_FluentEditValueValidation<Control> Dynamic(Func<long> vrpValue)
        {
            Cl_ComparatorMethodFactory<long> vrlFactory = new Cl_ComparatorMethodFactory<long>(new Cl_ComparatorContainer<long> { DynamicValue = vrpValue, ValidationObject = vrcValidation, Type = vrcType });
            vrcValidation.AddMethodToCheck(vrlFactory.GetValidationMethod());

            return vrcValidation;
        }

        public I_FluentEditValueValidation<Control> Dynamic(Func<decimal> vrpValue)
        {
            Cl_ComparatorMethodFactory<decimal> vrlFactory = new Cl_ComparatorMethodFactory<decimal>(new Cl_ComparatorContainer<decimal> { DynamicValue = vrpValue, ValidationObject = vrcValidation, Type = vrcType });
            vrcValidation.AddMethodToCheck(vrlFactory.GetValidationMethod());

            return vrcValidation;
        }

        public I_FluentEditValueValidation<Control> Dynamic(Func<DateTime> vrpValue)
        {
            // The delegate is not called here; any exception it throws surfaces only when the
            // check runs.
            Cl_ComparatorMethodFactory<DateTime> vrlFactory = new Cl_ComparatorMethodFactory<DateTime>(new Cl_ComparatorContainer<DateTime> { DynamicValue = vrpValue, ValidationObject = vrcValidation, Type = vrcType });
            vrcValidation.AddMethodToCheck(vrlFactory.GetValidationMethod());

            return vrcValidation;
        }
    }
}
