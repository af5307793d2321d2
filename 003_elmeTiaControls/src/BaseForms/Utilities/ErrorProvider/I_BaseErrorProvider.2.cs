/*
 * Common error-provider contract: it registers control errors, checks or clears them, and lists
 * controls with warnings or errors. Other providers attach through AddionalErrorProvider and are
 * read back from AdditionalErrorProviders.
 */
namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    public interface I_BaseErrorProvider<T>
    {
        IEnumerable<T> GetAllControlsWithWarnings();

        IEnumerable<T> GetAllControlsWithErrors();

        bool CheckErrors();

        void ClearErrors();

        /// <summary>
        /// Takes a WinForms Control rather than T.
        /// </summary>
        void ClearError(Control vrpControl);

        I_BaseErrorProvider<T> AddionalErrorProvider(I_BaseErrorProvider<T> vrpErrorProvider);

        void AddControlError(I_ControlError<T> vrpControlError);

        void AddValidationOnLostFocus(I_ControlError<T> vrpControlError);

        IEnumerable<I_BaseErrorProvider<T>> AdditionalErrorProviders { get; }
    }
}
