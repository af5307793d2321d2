/*
 * Starts the range part of a fluent edit-value validation by capturing the lower bound. Each
 * overload wraps the bound in a new Cl_BetweenOperatorContainer of the matching type, together
 * with the validation object given to the constructor, and passes it to the next step of the
 * chain. The type picked here, int, short, long, decimal or DateTime, fixes which comparison
 * Cl_BetweenOperatorMethodFactory later builds. Constant overloads fix the bound now. Func
 * overloads store a delegate that the factory calls on every validation, so the bound can follow
 * other data.
 */
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.BetweenOperator.Utilities;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface;
using System;
using System.Windows.Forms;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.BetweenOperator
{
    public class Cl_FluentEditValueBetweenOperator : I_FluentEditValueBetweenOperator<Control>
    {
        /// <summary>
        /// This is shared by every container created here, so all ranges started from one operator
        /// check the same control.
        /// </summary>
        private I_FluentEditValueValidation<Control> vrcValidation;

        public Cl_FluentEditValueBetweenOperator(I_FluentEditValueValidation<Control> vrpValidation)
        {
            vrcValidation = vrpValidation;
        }

        /// <summary>
        /// Overload resolution picks the bound type: FirstValue(5) uses int, FirstValue(5m) uses
        /// decimal, and FirstValue(() =&gt; DateTime.Today) uses the dynamic DateTime form.
        /// </summary>
        public I_FluentEditValueBetweenOperatorFirstValue<Control> FirstValue(int vrpValue)
        {
            return new Cl_FluentEditValueBetweenOperatorFirstValue<int>(new Cl_BetweenOperatorContainer<int>
            {
                FirstValue = vrpValue,
                ValidationObject = vrcValidation
            });
        }

        public I_FluentEditValueBetweenOperatorFirstValue<Control> FirstValue(short vrpValue)
        {
            return new Cl_FluentEditValueBetweenOperatorFirstValue<short>(new Cl_BetweenOperatorContainer<short>
            {
                FirstValue = vrpValue,
                ValidationObject = vrcValidation
            });
        }

        public I_FluentEditValueBetweenOperatorFirstValue<Control> FirstValue(long vrpValue)
        {
            return new Cl_FluentEditValueBetweenOperatorFirstValue<long>(new Cl_BetweenOperatorContainer<long>
            {
                FirstValue = vrpValue,
                ValidationObject = vrcValidation
            });
        }

        public I_FluentEditValueBetweenOperatorFirstValue<Control> FirstValue(decimal vrpValue)
        {
            return new Cl_FluentEditValueBetweenOperatorFirstValue<decimal>(new Cl_BetweenOperatorContainer<decimal>
            {
                FirstValue = vrpValue,
                ValidationObject = vrcValidation
            });
        }

        public I_FluentEditValueBetweenOperatorFirstValue<Control> FirstValue(DateTime vrpValue)
        {
            return new Cl_FluentEditValueBetweenOperatorFirstValue<DateTime>(new Cl_BetweenOperatorContainer<DateTime>
            {
                FirstValue = vrpValue,
                ValidationObject = vrcValidation
            });
        }

        /// <summary>
        /// FirstValue keeps its default here, because the factory uses FirstValueDynamic instead
        /// whenever it is set.
        /// </summary>
        public I_FluentEditValueBetweenOperatorFirstValue<Control> FirstValue(Func<int> vrpValue)
        {
            return new Cl_FluentEditValueBetweenOperatorFirstValue<int>(new Cl_BetweenOperatorContainer<int>
            {
                FirstValueDynamic = vrpValue,
                ValidationObject = vrcValidation
            });
        }

        public I_FluentEditValueBetweenOperatorFirstValue<Control> FirstValue(Func<short> vrpValue)
        {
            return new Cl_FluentEditValueBetweenOperatorFirstValue<short>(new Cl_BetweenOperatorContainer<short>
            {
                FirstValueDynamic = vrpValue,
                ValidationObject = vrcValidation
            });
        }

        public I_FluentEditValueBetweenOperatorFirstValue<Control> FirstValue(Func<long> vrpValue)
        {
            return new Cl_FluentEditValueBetweenOperatorFirstValue<long>(new Cl_BetweenOperatorContainer<long>
            {
                FirstValueDynamic = vrpValue,
                ValidationObject = vrcValidation
            });
        }

        public I_FluentEditValueBetweenOperatorFirstValue<Control> FirstValue(Func<decimal> vrpValue)
        {
            return new Cl_FluentEditValueBetweenOperatorFirstValue<decimal>(new Cl_BetweenOperatorContainer<decimal>
            {
                FirstValueDynamic = vrpValue,
                ValidationObject = vrcValidation
            });
        }

        public I_FluentEditValueBetweenOperatorFirstValue<Control> FirstValue(Func<DateTime> vrpValue)
        {
            return new Cl_FluentEditValueBetweenOperatorFirstValue<DateTime>(new Cl_BetweenOperatorContainer<DateTime>
            {
                FirstValueDynamic = vrpValue,
                ValidationObject = vrcValidation
            });
        }
    }
}
