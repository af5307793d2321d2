/*
 * Holds the state and user interaction shared by the license checkers: parsed license values, the
 * chosen file path, the error code, the file dialog and the VAT lookup. Subclasses implement
 * Verification and fill the fields while parsing. SwitchLicenseFile lets the user pick a new file
 * and then runs Verification again, which may itself call SwitchLicenseFile when the user retries.
 */
using System;
using System.Windows.Forms;
using elmeTia.Utilities.License;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Utilities.License
{
    public abstract class Cl_LicenseBase
    {
        #region Prywatne składowe klasy

        /// <summary>
        /// Licencje programu
        /// </summary>
        protected System.Collections.Generic.IEnumerable<elmeTia.Utilities.Utilities.I_LicenseDetails> vrcLicenseTypes;
        /// <summary>
        /// Czy podmienić licencję
        /// </summary>
        protected Boolean vrcSwitchLicense;
        /// <summary>
        /// Ścieżka do pliku licencji
        /// </summary>
        protected string vrcLicenseFile;
        /// <summary>
        /// Numer NIP
        /// </summary>
        protected string vrcVatNumber;
        /// <summary>
        /// Nazwa firmy
        /// </summary>
        protected string vrcCompanyName;
        /// <summary>
        /// Liczba licencji
        /// </summary>
        protected int vrcNumberOfLicenses;
        /// <summary>
        /// Uprawnienia
        /// </summary>
        protected string vrcPrivliges;
        /// <summary>
        /// Wersjia licencjonowanego programu
        /// </summary>
        protected string vrcVersion;
        /// <summary>
        /// Kod błędu (jeśli wystąpił)
        /// </summary>
        protected int vrcErrorCode;
        /// <summary>
        /// Czy połączyć z bazą danych
        /// </summary>
        protected bool vrcConnect;
        /// <summary>
        /// Licznik podmian licencji
        /// </summary>
        private int vrcIndex;

        #endregion

        #region Własności

        /// <summary>
        /// Program context shared with subclasses; it supplies the current license, the program
        /// name and the version.
        /// </summary>
        protected I_Common vrcCommon;
        /// <summary>
        /// Set during parsing when the license carries the demo VAT number.
        /// </summary>
        public Boolean Demo { get; set; }

        public string VatNumber
        {
            get { return vrcVatNumber; }
        }

        public string CompanyName
        {
            get { return vrcCompanyName; }
        }

        public int NumberOfLicenses
        {
            get { return vrcNumberOfLicenses; }
        }

        public string Privliges
        {
            get { return vrcPrivliges; }
        }

        public string Version
        {
            get { return vrcVersion; }
        }

        public int ErrorCode
        {
            get { return vrcErrorCode; }
        }

        #endregion

        #region Metody publiczne

        public abstract E_LicenseVerification Verification();

        public E_LicenseVerification SwitchLicenseFile(Boolean vrpRestart, Boolean vrpConnect)
        {
            return SwitchLicenseFile(vrpRestart, vrpConnect, string.Empty);
        }

        public E_LicenseVerification SwitchLicenseFile(Boolean vrpRestart, Boolean vrpConnect, string vrpProgramName)
        {
            // The counter never resets, so only the first switch in this instance's lifetime
            // counts as the first go.
            vrcIndex += 1;

            Boolean vrlFirstGo = vrcIndex == 1;

            // Cl_LicenseNavireo reads this flag to decrypt the chosen file instead of its stored
            // license.
            vrcSwitchLicense = true;
            vrcConnect = vrpConnect;

            if (vrpProgramName != string.Empty)
            {
                vrcLicenseFile = GetLicenseFile(vrpProgramName);
            }
            else
            {
                vrcLicenseFile = GetLicenseFile();
            }

            // A cancelled dialog gives an empty path and LicenseRejected, without running
            // Verification.
            if (vrcLicenseFile.Trim().Length > 0)
            {
                E_LicenseVerification Verification = this.Verification();

                // With vrpRestart and a valid license, the program restarts after a notice, and
                // the success message below is not shown.
                if (vrpRestart && Verification == E_LicenseVerification.LicenseOK)
                {
                    Cl_Message.Messages.Message(Cl_Utilities.vrsNewLicenseLoaded, E_WhitespaceCharacterType.Dot);
                    Cl_ApplicationMethods vrlAppMethods = new Cl_ApplicationMethods();
                    vrlAppMethods.RestartProgram();
                    return E_LicenseVerification.LicenseOK;
                }
                
                if (Verification == E_LicenseVerification.LicenseOK)
                {
                    // Nested retries show the success message once. Say the first file fails and
                    // the user picks a good one from the prompt: the inner call (count 2) returns
                    // LicenseOK silently, and the outer call (count 1) shows the message.
                    if (vrlFirstGo)
                    {
                        Cl_Message.Messages.Message(Cl_Utilities.vrsSwitchSuccess, E_WhitespaceCharacterType.Dot);
                    }
                }
                
                return Verification;
            }
            else
                return E_LicenseVerification.LicenseRejected;
        }

        #endregion

        #region Metody prywatne

        /// <summary>
        /// Wybiera plik do podmiany
        /// </summary>
        /// <returns>Zwraca ścieżkę na której znajduje się podmieniana licencja (string).</returns>
        protected string GetLicenseFile()
        {
            return GetLicenseFile(string.Empty);
        }

        protected string GetLicenseFile(string vrpProgramName)
        {
            // Shows a single-file dialog that starts in the application folder; RestoreDirectory
            // puts the process's current directory back afterwards. The title names the program
            // when one is given.
            using (OpenFileDialog vrlOpenFileDialog = new OpenFileDialog())
            {
                vrlOpenFileDialog.Filter = Cl_Utilities.vrsOpenFileFilter;
                vrlOpenFileDialog.FilterIndex = 1;
                //Jeśli nie  używamy w parametrze nazwy programu, przekazujemy pusty napis
                if (vrpProgramName == string.Empty)
                {
                    vrlOpenFileDialog.Title = Cl_Utilities.vrsOpenFileTitle;
                }
                else
                {
                    vrlOpenFileDialog.Title = Cl_Utilities.vrsOpenFileTitlePlusName + vrpProgramName;
                }
                vrlOpenFileDialog.InitialDirectory = Application.StartupPath;
                vrlOpenFileDialog.RestoreDirectory = true;
                vrlOpenFileDialog.Multiselect = false;

                if (vrlOpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    return vrlOpenFileDialog.FileName;
                }
            }

            // The callers treat an empty string as a cancelled dialog.
            return string.Empty;
        }

        /// <summary>
        /// Needs vrcCommon.CurrentLicense to be set first, because the lookup uses that license's
        /// system and the shared connection. The method is virtual, so a subclass can supply the
        /// number another way.
        /// </summary>
        protected virtual string GetVatNumber()
        {
            var vrlVatNumberManager = new Cl_VatNumberManager(vrcCommon.CurrentLicense.System);
            return vrlVatNumberManager.GetVatNumber(Cl_Connection.Connection);
        }
        #endregion
    }
}
