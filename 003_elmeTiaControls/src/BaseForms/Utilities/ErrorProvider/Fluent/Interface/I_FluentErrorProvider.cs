/*
 * Fluent entry point. Every Add method starts a validation builder whose EndValidation returns
 * this provider, so several validations can be declared in one chain. The params overloads accept
 * any number of controls, including none.
 */
namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface
{
    public interface I_FluentErrorProvider<T> : I_BaseErrorProvider<T>
    {
        I_FluentTextEmptyObjectsValidation<T> AddTextEmptyValidation(params T[] vrpControls);

        I_FluentEditValueValidation<T> AddEditValueValidation(T vrpControl);

        I_FluentUniqueValuesValudation<T> AddUniqueValuesValidation(params T[] vrpControls);

        I_FluentDateLessOrEqualThanOtherValidation<T> AddDateLessOrEqualThanOtherValidation(T vrpFirstControl, T vrpSecondControl);

        I_FluentCustomObjectsValidation<T> AddCustomValidation(params T[] vrpControls);
    }
}
