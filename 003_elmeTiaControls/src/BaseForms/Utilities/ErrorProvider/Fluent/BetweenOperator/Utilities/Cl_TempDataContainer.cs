/*
 * Holds one validation snapshot: the converted edit value and both resolved range bounds.
 */
namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.BetweenOperator.Utilities
{
    public class Cl_TempDataContainer<T>
    {
        public T ValidationValue { get; set; }
        public T FirstValue { get; set; }
        public T SecondValue { get; set; }
    }
}
