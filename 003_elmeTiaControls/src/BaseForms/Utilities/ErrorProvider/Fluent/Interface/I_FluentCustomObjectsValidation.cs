using System;
using System.Windows.Forms;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface
{
    /// <summary>
    /// Group builder: each setting is applied to every control given to AddCustomValidation.
    /// </summary>
    public interface I_FluentCustomObjectsValidation<T>
    {
        /// <summary>
        /// <para>Dodaje metodę do walidacji</para>
        /// </summary>
        /// <param name="vrpMehtod">Metoda walidacji</param>
        /// <returns>Zwraca instancję</returns>
        I_FluentCustomObjectsValidation<T> AddMethodToCheck(Func<Boolean> vrpMehtod);

        /// <summary>
        /// <para>Ustawia rodzaj walidacji</para>
        /// </summary>
        /// <param name="vrpErrorType">Rodzaj walidacji</param>
        /// <returns>Zwraca instancję</returns>
        I_FluentCustomObjectsValidation<T> SetErrorType(E_ErrorType vrpErrorType);

        /// <summary>
        /// <para>Ustawia wiadomość walidacji</para>
        /// </summary>
        /// <param name="vrpErrorText">Tekst walidacji</param>
        /// <returns>Zwraca instancję</returns>
        I_FluentCustomObjectsValidation<T> SetErrorMessage(String vrpErrorText);

        /// <summary>
        /// <para>Ustawia dynamiczną wiadomość walidacji</para>
        /// </summary>
        /// <param name="vrpDynamicErrorMessage">Dynamiczna wiadomość walidacji</param>
        /// <returns>Zwraca instancję</returns>
        I_FluentCustomObjectsValidation<T> SetDynamicErrorMessage(Func<String> vrpDynamicErrorMessage);

        /// <summary>
        /// <para>Ustawia sprawdzanie podczas opuszczenia kontrolki</para>
        /// </summary>
        /// <returns>Zwraca instancję</returns>
        I_FluentCustomObjectsValidation<T> SetValidationOnLostFocus();

        /// <summary>
        /// <para>Kończy BUILDER'a walidacji</para>
        /// </summary>
        /// <returns>Zwraca instancję</returns>
        I_FluentErrorProvider<T> EndValidation();
    }
}
