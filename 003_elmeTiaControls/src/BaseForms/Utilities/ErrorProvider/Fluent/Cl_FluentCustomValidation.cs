using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent
{
    /// <summary>
    /// Builder form of Cl_ControlError: several methods are collected and combined into one
    /// MethodToCheck when EndValidation is called.
    /// </summary>
    public class Cl_FluentCustomValidation : Cl_ControlError, I_FluentCustomValidation<Control>
    {
        private readonly I_FluentErrorProvider<Control> vrcErrorProvider;
        //Lista zawiera metody do walidacji 
        private readonly List<Func<Boolean>> vrcMethodsToCheck;

        public Cl_FluentCustomValidation(I_FluentErrorProvider<Control> vrpErrorProvider, Control vrpControl)
        {
            //Właściwości wymagane do powiązania z error providerem
            vrcErrorProvider = vrpErrorProvider;
            vrcMethodsToCheck = new List<Func<Boolean>>();

            //Właściwości potrzebne do dodania walidacji 
            Control = vrpControl;
            ErrorType = E_ErrorType.Critical;
            // The default message makes the missing-message exception in CheckAndSetError
            // unreachable unless SetErrorMessage(null) is called.
            ErrorMessage = "Nieprawidłowa wartość";
            DynamicErrorMessage = null;
            ValidateOnLostFocus = false;
            MethodToCheck = null;
        }

        /// <summary>
        /// <para>Dodaje metodę do walidacji</para>
        /// </summary>
        /// <param name="vrpMehtod">Metoda do walidacji</param>
        /// <returns>Zwraca instancję</returns>
        public I_FluentCustomValidation<Control> AddMethodToCheck(Func<bool> vrpMehtod)
        {
            // Methods added after EndValidation still count, because the combined delegate reads
            // this list at check time.
            vrcMethodsToCheck.Add(vrpMehtod);
            return this;
        }

        /// <summary>
        /// <para>Ustawia rodzaj walidacji</para>
        /// </summary>
        /// <param name="vrpErrorType">Rodzaj walidacji</param>
        /// <returns>Zwraca instancję</returns>
        public I_FluentCustomValidation<Control> SetErrorType(E_ErrorType vrpErrorType)
        {
            ErrorType = vrpErrorType;
            return this;
        }

        /// <summary>
        /// <para>Ustawia wiadomość dla walidacji</para>
        /// </summary>
        /// <param name="vrpErrorText">Tekst błędu</param>
        /// <returns>Zwraca instancję</returns>
        public I_FluentCustomValidation<Control> SetErrorMessage(String vrpErrorText)
        {
            ErrorMessage = vrpErrorText;
            return this;
        }
        
        /// <summary>
        /// <para>Ustawia dynamiczny tekst błędu</para>
        /// </summary>
        /// <param name="vrpDynamicErrorMessage">Dynamiczny tekst błędu</param>
        /// <returns>Zwraca instancję</returns>
        public I_FluentCustomValidation<Control> SetDynamicErrorMessage(Func<String> vrpDynamicErrorMessage)
        {
            // When set, this takes precedence over ErrorMessage whenever the check fails.
            DynamicErrorMessage = vrpDynamicErrorMessage;
            return this;
        }

        /// <summary>
        /// <para>Ustawia sprawdzanie podczas opuszczenia kontrolki</para>
        /// </summary>
        /// <returns>Zwraca instancję</returns>
        public I_FluentCustomValidation<Control> SetValidationOnLostFocus()
        {
            ValidateOnLostFocus = true;
            return this;
        }

        /// <summary>
        /// <para>Kończy BUILDER'a</para>
        /// </summary>
        /// <returns>Zwraca instancję</returns>
        public I_FluentErrorProvider<Control> EndValidation()
        {
            // MethodToCheck is null until this call, so an unfinished builder never fails.
            MethodToCheck = GetMethodToCheck();
            // This object itself is registered, so changing it through the setters afterwards
            // still affects later checks.
            vrcErrorProvider.AddControlError(this);
            return vrcErrorProvider;
        }

        /// <summary>
        /// <para>Zwraca metodę, która zawiera wszystkie metody walidujące poprawność danych</para>
        /// </summary>
        /// <returns>Zwraca metodę sprawdzjącą poprawność danych</returns>
        private Func<Boolean> GetMethodToCheck()
        {
            // Combines the methods with OR, returning true once any method fails. Null entries are
            // skipped, and an empty list always passes.
            return new Func<Boolean>(() =>
            {
                Boolean vrlMethodToCheck = false;
                foreach (Func<Boolean> vrpMthodToCheck in vrcMethodsToCheck)
                {
                    if (vrpMthodToCheck != null && vrpMthodToCheck())
                    {
                        vrlMethodToCheck = true;
                        // Stops at the first failure, so later methods, and any side effects they
                        // have, are not run.
                        break;
                    }
                }
                return vrlMethodToCheck;
            });
        }
    }
}
