/*
 * Non-fluent way to register validations. The six AddValidation overloads cover one control or
 * many, a built-in E_Validation rule or a Func<bool> check, and a fixed or delegate-built message.
 * Each one returns the provider for chaining. The E_Validation forms accept only a fixed string
 * message.
 */
namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider
{
    using System;
    using System.Collections.Generic;

    public interface I_ErrorProvider<T> : I_BaseErrorProvider<T>
    {
        /// <summary>
        /// Severity defaults to Critical and lost-focus validation to false. C# compiles these
        /// defaults into each calling assembly, so callers must be rebuilt after changing them.
        /// </summary>
        I_ErrorProvider<T> AddValidation(T vrpControl, E_Validation vrpValidation, string vrpValidationText, E_ErrorType vrpErrorType = E_ErrorType.Critical, bool vrpValidateOnLostFocus = false);

        I_ErrorProvider<T> AddValidation(T vrpControl, Func<bool> vrpFunc, string vrpValidationText, E_ErrorType vrpErrorType = E_ErrorType.Critical, bool vrpValidateOnLostFocus = false);

        I_ErrorProvider<T> AddValidation(T vrpControl, Func<bool> vrpFunc, Func<string> vrpValidationFunction, E_ErrorType vrpErrorType = E_ErrorType.Critical, bool vrpValidateOnLostFocus = false);

        I_ErrorProvider<T> AddValidation(IEnumerable<T> vrpControls, Func<bool> vrpFunc, Func<string> vrpValidationFunction, E_ErrorType vrpErrorType = E_ErrorType.Critical, bool vrpValidateOnLostFocus = false);

        I_ErrorProvider<T> AddValidation(IEnumerable<T> vrpControls, E_Validation vrpValidation, string vrpValidationText, E_ErrorType vrpErrorType = E_ErrorType.Critical, bool vrpValidateOnLostFocus = false);

        I_ErrorProvider<T> AddValidation(IEnumerable<T> vrpControls, Func<bool> vrpFunc, string vrpValidationText, E_ErrorType vrpErrorType = E_ErrorType.Critical, bool vrpValidateOnLostFocus = false);
    }
}
