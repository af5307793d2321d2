using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace elmeTia.Utilities
{

    /// <summary>
    /// Shows standard dialogs titled with the program name and makes sure the text ends with a
    /// punctuation mark.
    /// </summary>
    public class Cl_ProgramMessages
    {
        #region Fields

        protected I_ProgramName vrcProgramName;

        public Cl_ProgramMessages(I_ProgramName vrpProgramName)
        {
            vrcProgramName = vrpProgramName;
        }
        #endregion    

        /// <summary>
        /// Metoda wyświetla komunikat o podanej ikonie.
        /// </summary>
        /// <param name="vrpMessage">Treść wyświetlanego komunikatu.</param>
        /// <param name="vrpIcon">Ikona widoczna wraz z komunikatem.</param>
        /// <param name="vrpWhitespaceCharAtEnd">Wybranie znaku uzupełniającego wyświetlaną wiadomość.</param>
        public void Message(String vrpMessage, MessageBoxIcon vrpIcon, E_WhitespaceCharacterType vrpWhitespaceCharAtEnd = E_WhitespaceCharacterType.Dot)
        {
            String vrlMessage = AddWhitespaceCharacterAtTheEnd(vrpMessage, vrpWhitespaceCharAtEnd);
            // When OwnerForm is set, the dialog is owned by it. If the owner is a Form and this is
            // a different thread, the call is marshalled with Invoke, which blocks until the
            // dialog closes. An owner that is not a Form is always used on the calling thread.
            if (OwnerForm != null)
            {
                if( OwnerForm is Form && (OwnerForm as Form).InvokeRequired)
                {
                    (OwnerForm as Form).Invoke(new Action(() =>
                   {
                       XtraMessageBox.Show(OwnerForm, vrlMessage, vrcProgramName.ProgramName, MessageBoxButtons.OK, vrpIcon);
                   }));
                }
                else
                {
                    XtraMessageBox.Show(OwnerForm, vrlMessage, vrcProgramName.ProgramName, MessageBoxButtons.OK, vrpIcon);
                } 
            }
            else
            {
                // With no owner, the dialog is shown on the calling thread without a parent
                // window.
                XtraMessageBox.Show(vrlMessage, vrcProgramName.ProgramName, MessageBoxButtons.OK, vrpIcon);
            }
        }

        /// <summary>
        /// Metoda wyświetla komunikat oznaczony ikonką informacyjną.
        /// </summary>
        /// <param name="vrpMessage">Treść wyświetlanego komunikatu.</param>
        /// <param name="vrpWhitespaceCharAtEnd">Wybranie znaku uzupełniającego wyświetlaną wiadomość.</param>
        public void Message(String vrpMessage, E_WhitespaceCharacterType vrpWhitespaceCharAtEnd = E_WhitespaceCharacterType.Dot)
        {
            Message(vrpMessage, MessageBoxIcon.Information, vrpWhitespaceCharAtEnd);
        }

        /// <summary>
        /// Metoda wyświetla komunikat oznaczony ikonką błędu.
        /// </summary>
        /// <param name="vrpMessage">Treść wyświetlanego komunikatu.</param>
        /// <param name="vrpWhitespaceCharAtEnd">Wybranie znaku uzupełniającego wyświetlaną wiadomość.</param>
        public void Error(String vrpMessage, E_WhitespaceCharacterType vrpWhitespaceCharAtEnd = E_WhitespaceCharacterType.Dot)
        {
            Message(vrpMessage, MessageBoxIcon.Error, vrpWhitespaceCharAtEnd);
        }

        /// <summary>
        /// Metoda wyświetla komunikat oznaczony ikonką ostrzeżenia.
        /// </summary>
        /// <param name="vrpMessage">Treść wyświetlanego komunikatu.</param>
        /// <param name="vrpWhitespaceCharAtEnd">Wybranie znaku uzupełniającego wyświetlaną wiadomość.</param>
        public void Warning(String vrpMessage, E_WhitespaceCharacterType vrpWhitespaceCharAtEnd = E_WhitespaceCharacterType.Dot)
        {
            Message(vrpMessage, MessageBoxIcon.Warning, vrpWhitespaceCharAtEnd);
        }

        /// <summary>
        /// Metoda wyświetla komunikat oznaczony ikonką zapytania.
        /// </summary>
        /// <param name="vrpMessage">Treść wyświetlanego komunikatu.</param>
        /// <param name="vrpWhitespaceCharAtEnd">Wybranie znaku uzupełniającego wyświetlaną wiadomość.</param>
        public bool Question(String vrpMessage, E_WhitespaceCharacterType vrpWhitespaceCharAtEnd = E_WhitespaceCharacterType.QuestionMark)
        {
            return Question(vrpMessage, MessageBoxIcon.Question, vrpWhitespaceCharAtEnd);
        }

        /// <summary>
        /// Metoda wyświetla komunikat z zapytaniem o podanej ikonie.
        /// </summary>
        /// <param name="vrpMessage">Treść wyświetlanego komunikatu z zapytaniem.</param>
        /// <param name="vrpIcon">Ikona widoczna wraz z treścią komunikatu.</param>
        /// <param name="vrpWhitespaceCharAtEnd">Wybranie znaku uzupełniającego wyświetlaną wiadomość.</param>
        public bool Question(String vrpMessage, MessageBoxIcon vrpIcon, E_WhitespaceCharacterType vrpWhitespaceCharAtEnd = E_WhitespaceCharacterType.QuestionMark)
        {
            DialogResult questionResult = DialogResult.None;

            // A question mark is always added here, whatever vrpWhitespaceCharAtEnd is set to.
            String vrlQuestion = AddWhitespaceCharacterAtTheEnd(vrpMessage, E_WhitespaceCharacterType.QuestionMark);

            if (OwnerForm != null)
            {
                if (OwnerForm is Form && (OwnerForm as Form).InvokeRequired)
                {
                    questionResult = (DialogResult)(OwnerForm as Form).Invoke(new Func<DialogResult>(() =>
                    {
                        return XtraMessageBox.Show(OwnerForm, vrlQuestion, vrcProgramName.ProgramName, MessageBoxButtons.YesNo, vrpIcon);
                    }));
                }
                else
                {
                    questionResult = XtraMessageBox.Show(OwnerForm, vrlQuestion, vrcProgramName.ProgramName, MessageBoxButtons.YesNo, vrpIcon);
                }
            }
            else
            {
                questionResult = XtraMessageBox.Show(vrlQuestion, vrcProgramName.ProgramName, MessageBoxButtons.YesNo, vrpIcon);
            }

            // Only Yes gives true. Closing the dialog gives No, and therefore false.
            return questionResult == DialogResult.Yes;
        }

        /// <summary>
        /// Trims the text and adds the chosen mark unless it already ends with '.', '!' or '?'. For
        /// example, with QuestionMark, "Save changes " becomes "Save changes?". Empty text and None
        /// are returned trimmed but otherwise unchanged. Any other enum value throws. A null
        /// message throws on Trim.
        /// </summary>
        protected virtual String AddWhitespaceCharacterAtTheEnd(String vrpMessage, E_WhitespaceCharacterType vrpWhitespaceCharType = E_WhitespaceCharacterType.Dot)
        {
            String lrlResult = vrpMessage.Trim();
            if (vrpWhitespaceCharType != E_WhitespaceCharacterType.None && lrlResult.Length > 0)
            {
                Char lrlLastChar = lrlResult[lrlResult.Length - 1];
                if (lrlLastChar != '.' && lrlLastChar != '!' && lrlLastChar != '?')
                {
                    switch (vrpWhitespaceCharType)
                    {
                        case E_WhitespaceCharacterType.Dot:
                            lrlResult += ".";
                            break;
                        case E_WhitespaceCharacterType.ExclamationMark:
                            lrlResult += "!";
                            break;
                        case E_WhitespaceCharacterType.QuestionMark:
                            lrlResult += "?";
                            break;
                        default:
                            throw new ArgumentException("Podany typ znaku jest nieobsługiwany.");
                    }
                }
            }
            return lrlResult;
        }

        /// <summary>
        /// Owner window for dialogs. When it is null, dialogs have no parent.
        /// </summary>
        public IWin32Window OwnerForm { get; set; }
    }
}
