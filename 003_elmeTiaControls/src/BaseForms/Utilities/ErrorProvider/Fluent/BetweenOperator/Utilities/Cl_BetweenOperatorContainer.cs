/*
 * Mutable state shared by every step of a between-range chain: the two bounds, their optional
 * delegates, the inclusiveness flags and the validation object that receives the finished check.
 */
using System;
using System.Windows.Forms;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.BetweenOperator.Utilities
{
    public class Cl_BetweenOperatorContainer<T>
    {
        /// <summary>
        /// Both bounds start exclusive, so an untouched container describes an open interval.
        /// </summary>
        public Cl_BetweenOperatorContainer()
        {
            FirstValueIncluded = false;
            SecondtValueIncluded = false;
        }

        public T FirstValue { get; set; }
        public T SecondValue { get; set; }
        public Func<T> FirstValueDynamic { get; set; }
        public Func<T> SecondValueDynamic { get; set; }
        public bool FirstValueIncluded { get; set; }
        public bool SecondtValueIncluded { get; set; }

        public Interface.I_FluentEditValueBetweenOperatorValueValidation<Control> ValidationObject { get; set; }
    }
}
