/*
 * Evaluates one validation rule against one control and reports a failure in one of two ways: as a
 * DXErrorProvider icon beside the control, or, for a UserControl, Form or Button, through
 * Cl_Message.Messages.Error. Cl_BaseErrorProvider calls CheckAndSetError for each registered rule
 * and uses CanProvideError to learn which way the failure went.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using System;
using System.Linq;
using System.Windows.Forms;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider
{
    public class Cl_ControlError : I_ControlError<Control>
    {
        public Boolean CheckAndSetError(Boolean vrpShowError, DXErrorProvider vrpErrorProvider)
        {
            // MethodToCheck returns true when the value is invalid, and a null predicate counts as
            // valid, so in both of those cases the method returns false.
            if ((MethodToCheck != null) && MethodToCheck())
            {
                if (ErrorMessage == null && DynamicErrorMessage == null)
                {
                    throw new ArgumentException("Nie wypełniono ani pola ErrorMessage ani DynamicErrorMessage");
                }

                if (!CanProvideError())
                {
                    // Cl_BaseErrorProvider.CheckErrors passes false here after the first failure
                    // shown as a message. At most one message therefore appears per check, and
                    // later failures of this kind return false.
                    if (vrpShowError)
                    {
                        if (DynamicErrorMessage != null)
                        {
                            // The computed text overwrites ErrorMessage, so the stored text keeps
                            // the last dynamic value.
                            ErrorMessage = DynamicErrorMessage();
                        }

                        // Adds a closing period only when it is missing: "Required" becomes
                        // "Required.", while "Required." stays as it is.
                        String vrlErrorMessage =  ErrorMessage.Last() == '.' ? ErrorMessage : ErrorMessage + ".";
                        Cl_Message.Messages.Error(vrlErrorMessage, E_WhitespaceCharacterType.None);
                        return true;
                    }
                }

                else
                {
                    // The E_ErrorType value is cast by its number to the DevExpress ErrorType. If
                    // the control already shows an error of that type, nothing changes and the
                    // method returns false.
                    if (!vrpErrorProvider.GetControlsWithError((ErrorType)ErrorType).Any(c=> c == Control)) //Warunek jest po to żeby uniknąć zduplikowanego warningu
                    {
                        if (DynamicErrorMessage != null)
                        {
                            ErrorMessage = DynamicErrorMessage();
                        }
                        vrpErrorProvider.SetError(Control, ErrorMessage, (ErrorType)ErrorType);
                        vrpErrorProvider.SetIconAlignment(Control, ErrorIconAlignment.MiddleRight);
                        return true;
                    }
                }
            }
            return false;
        }

        public Boolean CanProvideError()
        {
            return !((Control is UserControl) || (Control is Form) || (Control is Button));
        }

        #region Properities

        public Control Control { get; set; }

        public E_ErrorType ErrorType { get; set; }

        public Func<Boolean> MethodToCheck { get; set; }

        public String ErrorMessage { get; set; }

        public Func<String> DynamicErrorMessage { get; set; }

        public Boolean ValidateOnLostFocus { get; set; }
        #endregion
    }
}
