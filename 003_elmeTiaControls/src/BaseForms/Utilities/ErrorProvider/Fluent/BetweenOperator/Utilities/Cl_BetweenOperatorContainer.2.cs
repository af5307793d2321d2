/*
 * Carries the settings of one range check from the fluent chain to
 * Cl_BetweenOperatorMethodFactory. These are the static or delegate bounds, whether each bound is
 * inclusive, and the validation object whose control is checked.
 */
using System;
using System.Windows.Forms;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.BetweenOperator.Utilities
{
    public class Cl_BetweenOperatorContainer<T>
    {
        public Cl_BetweenOperatorContainer()
        {
            // Both bounds start inclusive until the chain says otherwise.
            FirstValueIncluded = true;
            SecondtValueIncluded = true;
            FirstValueDynamic = null;
            SecondValueDynamic = null;
        }

        public T FirstValue { get; set; }

        public Func<T> FirstValueDynamic { get; set; }

        public T SecondValue { get; set; }

        public Func<T> SecondValueDynamic { get; set; }

        public bool FirstValueIncluded { get; set; }

        public bool SecondtValueIncluded { get; set; }

        public Interface.I_FluentEditValueValidation<Control> ValidationObject { get; set; }
    }
}
