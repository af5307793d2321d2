/*
 * One registered check: a control of type T, a severity, a Func<bool> to run, and a fixed or
 * delegate-built message. CheckAndSetError receives a DevExpress DXErrorProvider along with a show
 * flag.
 */
namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider
{
    using System;
    using DevExpress.XtraEditors.DXErrorProvider;

    public interface I_ControlError<T>
    {
        bool CheckAndSetError(bool vrpShowError, DXErrorProvider vrpErrorProvider);

        bool CanProvideError();

        T Control { get; set; }

        E_ErrorType ErrorType { get; set; }

        Func<bool> MethodToCheck { get; set; }

        string ErrorMessage { get; set; }

        Func<string> DynamicErrorMessage { get; set; }

        bool ValidateOnLostFocus { get; set; }
    }
}
