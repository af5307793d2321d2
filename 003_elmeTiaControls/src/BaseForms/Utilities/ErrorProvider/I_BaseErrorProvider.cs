using System.Collections.Generic;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider
{
    /// <summary>
    /// Nested providers implement this too, so a provider can be combined into a parent through
    /// AddionalErrorProvider.
    /// </summary>
    public interface I_BaseErrorProvider<T>
    {
        /// <summary>
        /// <para>Metoda dostarczająca wszystkie kontrolki na których wyświetlone zostały warningi</para>
        /// </summary>
        /// <returns>Kontrolki na których wyświetlone zostały warningi</returns>
        IEnumerable<T> GetAllControlsWithWarnings();

        /// <summary>
        /// <para>Metoda dostarczająca wszystkie kontrolki na których wyświetlone zostały błedy</para>
        /// </summary>
        /// <returns>Kontrolki na których wyświetlone zostały błędy</returns>
        IEnumerable<T> GetAllControlsWithErrors();
        
        /// <summary>
        /// <para>Metoda sprawdzająca poprawność danych</para>
        /// </summary>
        /// <returns>Zwraca true jeżeli którakolwiek kontrolka jest wprowadzona błędnie</returns>
        bool CheckErrors();

        /// <summary>
        /// <para>Metoda czyszcząca wyświetlone komunikaty</para>
        /// </summary>
        void ClearErrors();

        /// <summary>
        /// <para>Metoda czyszcząca konkretny błąd</para>
        /// </summary>
        /// <param name="vrpControl">Kontrola</param>
        void ClearError(T vrpControl);

        /// <summary>
        /// <para>Dodanie dodatkowego dostawcy błędów</para>
        /// </summary>
        /// <param name="vrpErrorProvider">dostawca błędów</param>
        /// <returns>Zwraca instancję</returns>
        I_BaseErrorProvider<T> AddionalErrorProvider(I_BaseErrorProvider<T> vrpErrorProvider);
    }
}
