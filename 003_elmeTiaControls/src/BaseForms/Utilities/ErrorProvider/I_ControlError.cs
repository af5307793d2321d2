using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Windows.Forms;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider
{
    /// <summary>
    /// A check for a single control, used by a provider. Its Control is also the key used for
    /// clearing and for the Leave handler.
    /// </summary>
    public interface I_ControlError<T>
    {

        #region Methods
        /// <summary>
        /// <para>Sprawdza poprawność kontroli oraz ustawia ew. błąd</para>
        /// </summary>
        /// <param name="vrpShowErrors">Jeżeli prawda, dla kontrolek nieobsługiwanych przez <see cref="DXErrorProvider"/> pokazuje się komunikat</param>
        /// <param name="vrpErrorProvider">Dostawca poprawności</param>
        /// <returns>Zwraca true jeżeli kontrolka jest wypełniona błędnie</returns>
        Boolean CheckAndSetError(Boolean vrpShowErrors, DXErrorProvider vrpErrorProvider);

        /// <summary>
        /// <para>Metoda zwraca czy kontrola nadaje się do przekazania do <see cref="DXErrorProvider"/></para>
        /// </summary>
        /// <returns>Zwraca true jeżeli <see cref="DXErrorProvider"/> może wyświetlić ikonke z wiadomością.</returns>
        Boolean CanProvideError();
         
        #endregion
        #region Properities
        /// <summary>
        /// <para>Kontrolka która będzie sprawdzana</para>
        /// </summary>
        Control Control { get; set; }
        /// <summary>
        /// <para>Rodzaj błędu informuje czy wyświełtic pomarańczową ikonkę czy czerwoną w DXErrorProvider</para>
        /// </summary>
        E_ErrorType ErrorType { get; set; }
        /// <summary>
        /// <para>Wiadomość do wyświetlenia</para>
        /// </summary>
        String ErrorMessage { get; set; }
        /// <summary>
        /// <para>Metoda aby sprawdzić czy dana kontrolka jest prawidłówa</para>
        /// <para>Funkcja powinna zwrócić true jeżeli kontrolka jest wypełniona błędnie</para>
        /// </summary>
        Func<Boolean> MethodToCheck { get; set; }
        /// <summary>
        /// <para>Dynamiczna wiadomość do pokazania</para>
        /// </summary>
        Func<String> DynamicErrorMessage { get; set; }
        /// <summary>
        /// <para>Wartość logiczna walidacji podczas opuszczenia kontrolki</para>
        /// </summary>
        Boolean ValidateOnLostFocus { get; set; }
        #endregion
    }
}
