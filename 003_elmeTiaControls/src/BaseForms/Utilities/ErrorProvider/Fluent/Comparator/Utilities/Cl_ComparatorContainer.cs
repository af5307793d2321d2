/*
 * Per-check settings for a single-value comparison, where a non-null DynamicValue replaces the
 * fixed Value each time the check runs.
 */
using System;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Comparator.Utilities
{
    public class Cl_ComparatorContainer<T>
    {
        public Cl_ComparatorContainer()
        {
            DynamicValue = null;
        }

        public T Value { get; set; }
        public Func<T> DynamicValue { get; set; }
        public E_ComparatorType Type { get; set; }
        public Interface.I_FluentEditValueValidation<System.Windows.Forms.Control> ValidationObject { get; set; }
    }
}
