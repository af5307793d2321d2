/*
 * Checks the license of a single program type. The license comes from the registration data passed
 * in or, when that holds none, from a file the user picks. CheckLicense decrypts the text and
 * checks it line by line. Verification turns failure codes into a message and offers another file
 * through SwitchLicenseFile, whose dialog names the program. When the license came from a file,
 * its raw encrypted text is kept in EncryptedLicense, or it is queued in Cl_LicensesToSave when
 * the registration table is missing.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using elmeTia.Utilities.License;
using elmeTia.Utilities.ProgramRegistration.Business;
using elmeTia.Utilities.ProgramRegistration.Entity;
using elmeTia.Utilities.Security;
using elmeTia.Utilities.Utilities;
using System.Linq;

namespace elmeTia.Utilities.License
{
    public class Cl_LicenseNavireo : Cl_LicenseBase
    {
        #region Własności

        /// <summary>
        /// Raw text of a license picked from disk; it is null after the text has been queued for
        /// later saving.
        /// </summary>
        public string EncryptedLicense
        {
            get { return vrcEncryptedLicense; }
            set { vrcEncryptedLicense = value; }
        }

        #endregion

        #region Prywatne składowe klasy

        private string vrcEncryptedLicense;
        /// <summary>
        /// Registration passed to the second constructor, and null after the first one. Its License
        /// holds the stored encrypted license.
        /// </summary>
        private readonly ClE_ProgramRegistration vrcRegistrationData;

        #endregion

        #region Konstruktory

        /// <summary>
        /// Konstruktor klasy Cl_LicenseNavireo
        /// </summary>
        /// <param name="vrpCommon">Obiekt systemowy</param>
        /// <param name="vrcLicenseType">Typ licencji</param>
        public Cl_LicenseNavireo(I_Common vrpCommon, I_LicenseDetails vrcLicenseType)
        {
            vrcCommon = vrpCommon;
            vrcCommon.SetLicense(vrcLicenseType);
            var vrlLiceneNavireoParameters = new Cl_ProgramLicenseParameters(vrcCommon, vrcLicenseType);
            vrcLicenseTypes = new[] { vrcLicenseType };
            vrcSwitchLicense = false;
            vrcLicenseFile = string.Empty;
            vrcVatNumber = string.Empty;
            Demo = false;
            vrcPrivliges = string.Empty;
            vrcCompanyName = string.Empty;
            vrcNumberOfLicenses = 0;
            vrcVersion = string.Empty;
        }

        public Cl_LicenseNavireo(I_Common vrpCommon, I_LicenseDetails vrcLicenseType, ClE_ProgramRegistration vrpRegistrationData) : this(vrpCommon, vrcLicenseType)
        {
            vrcRegistrationData = vrpRegistrationData;
        }

        #endregion

        #region Verification

        /// <summary>
        /// Sprawdza licencję.
        /// </summary>
        /// <returns>Wartość wyliczeniowa E_LicenseVerification</returns>
        public override E_LicenseVerification Verification()
        {
            int vrtLicenseResult = this.CheckLicense();

            if (vrtLicenseResult == 1)
            {
                return E_LicenseVerification.LicenseOK;
            }

            string vrlLicenseError;
            if (vrtLicenseResult == -1)
            {
                vrlLicenseError = Cl_ErrorMessages.vrsNoLicenseFile;
            }
            else if (vrtLicenseResult == -2)
            {
                vrlLicenseError = Cl_ErrorMessages.vrsCannotReadLicense;
            }
            else if (vrtLicenseResult == -3)
            {
                vrlLicenseError = Cl_ErrorMessages.vrsWrongProgram;
            }
            else if (vrtLicenseResult == -4)
            {
                vrlLicenseError = Cl_ErrorMessages.vrsWrongVatNumber;
            }
            else if (vrtLicenseResult == -5)
            {
                vrlLicenseError = Cl_ErrorMessages.vrsLicenseExpired;
            }
            else if (vrtLicenseResult == -6)
            {
                vrlLicenseError = Cl_ErrorMessages.vrsWrongeLicenseDate;
            }
            else if (vrtLicenseResult == -8)
            {
                vrlLicenseError = Cl_ErrorMessages.vrsWrongLicenseNumber;
            }
            else if (vrtLicenseResult == -9)
            {
                vrlLicenseError = Cl_ErrorMessages.vrsSameLicenseFile;
            }
            else if (vrtLicenseResult == -10)
            {
                vrlLicenseError = Cl_ErrorMessages.vrsCannotCheckVersion;
            }
            else if (vrtLicenseResult == -11)
            {
                vrlLicenseError = Cl_ErrorMessages.GetWrongVersionError(vrcCommon.ProgramName);
            }
            else if (vrtLicenseResult == -20)
            {
                vrlLicenseError = Cl_ErrorMessages.vrsLicenseSaveFailed;
            }
            else
            {
                vrlLicenseError = Cl_ErrorMessages.vrsWrongLicenseFile;
            }

            this.vrcErrorCode = vrtLicenseResult;

            // Unlike Cl_License, every failure code prompts here, including a VAT mismatch.
            if (Cl_Message.Messages.Question(vrlLicenseError + Environment.NewLine + Cl_Utilities.vrsLoadNewLicenseFileQuestion, E_WhitespaceCharacterType.QuestionMark))
            {
                return this.SwitchLicenseFile(false, false, vrcCommon.ProgramName);
            }
            else
            {
                return E_LicenseVerification.LicenseRejected;
            }
        }
        #endregion

        #region Prywatne

        /// <summary>
        /// Sprawdza czy licencja istnieje.
        /// </summary>
        /// <returns>Czy licencja istnieje</returns>
        public bool LicenseExists()
        {
            // True only when registration data was passed and carries a non-empty license.
            return vrcRegistrationData != null && !string.IsNullOrEmpty(vrcRegistrationData.License);
        }

        private string GetLicense()
        {
            // Throws when the stored license is empty; CheckLicense calls this only after
            // LicenseExists returned true.
            var vrlLicense = vrcRegistrationData.License;
            if (!string.IsNullOrEmpty(vrlLicense))
            {
                return vrlLicense;
            }
            throw new Exception("Licencja nie istnieje.");
        }

        /// <summary>
        /// Sprawdza czy można zarejestrować licencję w tabeli programów
        /// </summary>
        /// <returns>Czy można zarejestrować program</returns>
        private bool CheckIfCanRegisterProgram()
        {
            var vrlDatabaseManager = new Cl_DatabaseManager();
            // The license can be written to the registration table only if that table exists;
            // otherwise the license is queued.
            return vrlDatabaseManager.IsTableExists("tb_pre_ProgramRegistration");
        }

        /// <summary>
        /// Returns 1 when the license is valid, otherwise a negative code. The codes are -1 for a
        /// cancelled dialog, -2 for unreadable or empty text, -3, -4, -5, -6, -8, -10 or -11 for a
        /// failing license line, and -20 for a failure while reading the file again or queueing it.
        /// The source is the stored license unless a file was set by SwitchLicenseFile or no stored
        /// license exists.
        /// </summary>
        private int CheckLicense()
        {
            string vrlLicense = string.Empty;
            bool vrlLicenseFileSelected = false;

            try
            {

                // Plik licencji najnormalniej w świecie jeszcze nie został wybrany,
                // a więc tak:
                if (!vrcSwitchLicense)
                {
                    // The stored license is used when present; the dialog opens only when there is
                    // none.
                    if (LicenseExists())
                    {
                        vrlLicense = Cl_DataEncryption.DecryptText(GetLicense());
                    }
                    else
                    {
                        vrcLicenseFile = GetLicenseFile(vrcCommon.ProgramName);
                        if (vrcLicenseFile.Length > 0)
                        {
                            vrlLicenseFileSelected = true;
                        }
                        else
                        {
                            return -1;
                        }
                        vrlLicense = Cl_DataEncryption.DecryptFile(vrcLicenseFile);
                    }
                }
                // ... a teraz ktoś wskazał palcem plik licencji
                else
                {
                    // Once a switch has happened the flag stays set, so later checks on this
                    // instance read the last chosen file again rather than the stored license.
                    vrlLicenseFileSelected = true;
                    vrlLicense = Cl_DataEncryption.DecryptFile(vrcLicenseFile);
                }
            }
            catch (CryptographicException)
            {
                return -2;
            }

            // Decryption that gives nothing is treated the same as decryption that fails.
            if (string.IsNullOrEmpty(vrlLicense))
            {
                return -2;
            }

            string vrlPattern = Cl_Utilities.vrsLicenseRegex;

            // One match per CRLF-separated line, read in order, with the same meanings as in
            // Cl_License: 1 name, 2 VAT, 3 privileges, 4 and 5 company, 6 expiry, 7 count, 8
            // version.
            var vrlMatches = Regex.Matches(vrlLicense, vrlPattern);

            int vrlIndex = 1;
            foreach (Match vrlMatch in vrlMatches)
            {
                // Pobieramy zawartość całego znalezionego wyrażenia
                string vrlLine = vrlMatch.Groups["linia"].Value;

                switch (vrlIndex)
                {
                    case 1:
                        // The first line must name the single license type given to the
                        // constructor, otherwise the result is -3.
                        if (vrcLicenseTypes.Single().LicenseName != vrlLine)
                        {
                            return -3;
                        }
                        // Stored globally once the program name has matched, before any later line
                        // can fail.
                        Cl_ProgramProperties.SystemType = vrcCommon.CurrentLicense.System;
                        break;
                    case 2:

                        // The VAT number from the database, looked up through the context's
                        // license system, must equal the trimmed line, otherwise the result is -4.
                        vrcVatNumber = GetVatNumber();

                        if (vrcVatNumber != vrlLine.Trim())
                            return -4;

                        if (vrlLine == Cl_Utilities.vrsDemoVatNumber)
                            Demo = true;
                        else
                            Demo = false;

                        break;
                    case 3:
                        vrcPrivliges = vrlLine;
                        break;
                    case 4:
                        vrcCompanyName = vrlLine;
                        break;
                    case 5:
                        vrcCompanyName = vrcCompanyName + Environment.NewLine + vrlLine;
                        break;
                    case 6:
                        if (vrlLine != string.Empty)
                        {
                            try
                            {
                                // An empty date means no expiry. A date before today gives -5,
                                // while today itself still passes, and text not in yyyy-MM-dd
                                // gives -6.
                                if (DateTime.ParseExact(vrlLine, "yyyy-MM-dd", null) < DateTime.Today)
                                    return -5;
                            }
                            catch
                            {
                                return -6;
                            }
                        }

                        break;
                    case 7:
                        if (vrlLine != string.Empty)
                        {
                            try
                            {
                                vrcNumberOfLicenses = Convert.ToInt32(vrlLine);
                            }
                            catch
                            {
                                return -8;
                            }
                        }
                        break;
                    case 8:
                        if (vrlLine != string.Empty)
                        {
                            try
                            {
                                vrcVersion = vrlLine;

                                // The line must match the running program's version exactly,
                                // otherwise the result is -11.
                                if (vrcVersion != vrcCommon.ProgramVersion)
                                    return -11;
                            }
                            catch
                            {
                                return -10;
                            }
                        }
                        break;
                }
                vrlIndex++;
            }

            // Only a license picked from disk is kept for saving; one taken from the registration
            // data is left as it is.
            if (vrlLicenseFileSelected)
            {
                try
                {
                    // Reads the file again without decrypting, in Windows-1250, to keep the exact
                    // encrypted text.
                    using (var vrlStream = File.Open(vrcLicenseFile, FileMode.Open, FileAccess.Read))
                    {
                        using (var vrlStreamReader = new StreamReader(vrlStream, System.Text.Encoding.GetEncoding(1250)))
                        {
                            vrcEncryptedLicense = vrlStreamReader.ReadToEnd();
                        }
                    }

                    if (!CheckIfCanRegisterProgram())
                    {
                        // Without the table, the text goes into the Cl_LicensesToSave queue with
                        // the program id and name instead, and EncryptedLicense ends up null.
                        Cl_LicensesToSave.Licenses.Add(new ClE_LicenseToSave(vrcCommon.CurrentLicense.ProgramId, vrcCommon.ProgramName, vrcEncryptedLicense));
                        vrcEncryptedLicense = null;
                    }
                }
                catch
                {
                    // Any failure while reading again or queueing becomes -20, even though the
                    // license itself passed.
                    return -20;
                }
            }

            return 1;
        }

        #endregion
    }
}
