/*
 * Checks a program license taken from a chosen file or from the registration stored in the
 * database, and reports the result as E_LicenseVerification. Verification runs CheckLicense, which
 * picks the license source, decrypts it and parses it line by line in ValidateSelectedLicense. A
 * code below 1 is turned into a message, and the user may then pick another file through
 * SwitchLicenseFile, which calls Verification again. Parsed values land in the base class fields,
 * so they reflect the last license parsed, even one that failed partway. A newly picked file that
 * passes is written as a new registration.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using elmeTia.Utilities.License;
using elmeTia.Utilities.ProgramRegistration;
using elmeTia.Utilities.ProgramRegistration.Business;
using elmeTia.Utilities.ProgramRegistration.Entity;
using elmeTia.Utilities.Security;
using elmeTia.Utilities.Utilities;
using elmeTia.Utilities.Configuration;
using elmeTia.Utilities.Configuration.StringXmlSerializer;
using System.Linq;

namespace elmeTia.Utilities.License
{
    [Obsolete("[1.1.0.0] Należy używać Cl_LicenseChecker")]
    public class Cl_License : Cl_LicenseBase
    {

        #region Konstruktory

        /// <summary>
        /// Konstruktor klasy Cl_License
        /// </summary>
        /// <param name="vrpCommon">Obiekt systemowy</param>
        /// <param name="vrpLicenseTypes">Tablica typów licencji</param>
        public Cl_License(I_Common vrpCommon, IEnumerable<I_LicenseDetails> vrpLicenseTypes)
        {
            vrcCommon = vrpCommon;
            vrcLicenseTypes = vrpLicenseTypes;
            vrcSwitchLicense = false;
            vrcLicenseFile = string.Empty;
            vrcVatNumber = string.Empty;
            Demo = false;
            vrcPrivliges = string.Empty;
            vrcCompanyName = string.Empty;
            vrcNumberOfLicenses = 0;
            vrcVersion = string.Empty;
        }

        #endregion

        #region Własności

        public string License { get; set; }

        public bool FirstRun { get; set; }

        public int ProgramId { get; set; }

        #endregion

        #region Verification

        /// <summary>
        /// Sprawdza licencję.
        /// </summary>
        /// <returns>Wartość wyliczeniowa E_LicenseVerification</returns>
        public override E_LicenseVerification Verification()
        {
            // 1 means valid; a negative code names the failing check made in CheckLicense and
            // ValidateSelectedLicense.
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
                // Codes without a message of their own, such as -7, fall through to this general
                // message.
                vrlLicenseError = Cl_ErrorMessages.vrsWrongLicenseFile;
            }

            // Kept so that callers can read the reason through ErrorCode after the prompt.
            this.vrcErrorCode = vrtLicenseResult;

            // A VAT mismatch outside connect mode returns WrongVAT without asking. Every other
            // failure, and a VAT mismatch while vrcConnect is set by SwitchLicenseFile, asks
            // whether to load another file.
            if (vrtLicenseResult != -4 || vrcConnect)
            {
                if (Cl_Message.Messages.Question(vrlLicenseError + Environment.NewLine + Cl_Utilities.vrsLoadNewLicenseFileQuestion, E_WhitespaceCharacterType.QuestionMark))
                {
                    // Loading another file reopens the dialog and runs Verification again, so
                    // repeated failures can nest several prompts; switching here also clears
                    // vrcConnect.
                    return this.SwitchLicenseFile(false, false);
                }
                else
                {
                    return E_LicenseVerification.LicenseRejected;
                }
            }
            else
            {
                return E_LicenseVerification.WrongVAT;
            }
        }

        #endregion

        #region GetEncryptedLicense

        /// <summary>
        /// Metoda pobierająca zaszyfrowaną licencję z pliku
        /// </summary>
        /// <param name="vrlFilePath">Ścieżka do pliku licencji</param>
        /// <returns>Zwraca zaszyfrowaną licencję</returns>
        public string GetEncryptedLicense(string vrlFilePath)
        {
            string EncryptedLicense;

            // Reads the file text as it is, without decrypting, using Windows-1250; this raw text
            // is what gets stored in a new registration.
            using (FileStream vrlStream = File.Open(vrlFilePath, FileMode.Open, FileAccess.Read))
            {
                using (StreamReader vrlStreamReader = new StreamReader(vrlStream, System.Text.Encoding.GetEncoding(1250)))
                {
                    EncryptedLicense = vrlStreamReader.ReadToEnd();
                }
            }

            return EncryptedLicense;
        }

        #endregion

        #region ReadProgramIdFromConfigurationFile

        /// <summary>
        /// Odczytuje identyfikator programu z pliku konfiguracyjnego
        /// </summary>
        /// <returns>Identyfikator programu</returns>
        public int ReadProgramIdFromConfigurationFile()
        {
            // Program id from the XML configuration; a 0 here makes CheckLicense ask the user for
            // a license file.
            var vrlConfigSupervisor = new Cl_ConfigSupervisor(new Cl_StringXmlSerializer());
            return vrlConfigSupervisor.LoadConfig().ProgramId;
        }

        #endregion

        #region Prywatne

        /// <summary>
        /// Walks the decrypted license one regex match at a time, each match being one
        /// CRLF-separated line, in order: 1 license name, 2 VAT number, 3 privileges, 4 and 5
        /// company name, 6 expiry date, 7 number of licenses, 8 program version. It returns at the
        /// first failing line with that line's code, and otherwise returns 1. Lines after the
        /// eighth are ignored, and a license with fewer lines skips the checks for the missing
        /// ones. Fields filled before a failure keep their new values.
        /// </summary>
        private int ValidateSelectedLicense(string vrpLicense)
        {
            // Null or empty text counts as unreadable (-2), the same code a decryption failure
            // gets.
            if (string.IsNullOrEmpty(vrpLicense))
                return -2;

            string vrlPattern = Cl_Utilities.vrsLicenseRegex;

            MatchCollection vrlMatches = Regex.Matches(vrpLicense, vrlPattern);

            int vrlIndex = 1;
            foreach (Match vrlMatch in vrlMatches)
            {
                // Pobieramy zawartość całego znalezionego wyrażenia
                string vrlLine = vrlMatch.Groups["linia"].Value;

                switch (vrlIndex)
                {
                    case 1:
                        // Names must match exactly. SingleOrDefault throws if two license types
                        // share the name, and no match gives -3.
                        I_LicenseDetails vrlLicenseType = vrcLicenseTypes.SingleOrDefault(l => l.LicenseName == vrlLine);

                        if (vrlLicenseType == null)
                            return -3;

                        vrcCommon.SetLicense(vrlLicenseType);
                        break;
                    case 2:
                        // The VAT number comes from the database, not from the license; the
                        // trimmed line must equal it, otherwise the result is -4.
                        vrcVatNumber = GetVatNumber();

                        if (vrcVatNumber != vrlLine.Trim())
                            return -4;

                        if (vrlLine.Trim() == Cl_Utilities.vrsDemoVatNumber)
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
                                // An empty date means no expiry. A date earlier than today gives
                                // -5, so a license dated today still passes. Text not in
                                // yyyy-MM-dd gives -6.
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
                                // An empty line leaves the count unchanged; text that is not a
                                // 32-bit integer gives -8.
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

                                // This is an exact, case-sensitive string comparison, so two ways
                                // of writing the same version still give -11.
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

            return 1;
        }

        /// <summary>
        /// With a file path, it decrypts and validates the file. On success it stores the file's
        /// raw text in vrpEncryptedLicense and takes ProgramId from the license type set during
        /// validation. On failure it sets vrpShouldReturn and returns the code, and the decrypted
        /// text stays in vrlChoosenLicense. With no path, it only reads ProgramId from
        /// configuration. A return of 0 with vrpShouldReturn false tells the caller to go on.
        /// </summary>
        private int ProccessUserChoosedLicense(string vrpLicenseFile, ref string vrlChoosenLicense, ref string vrpEncryptedLicense, out bool vrpShouldReturn)
        {
            vrpShouldReturn = false;

            if (!string.IsNullOrEmpty(vrpLicenseFile))
            {
                vrlChoosenLicense = Cl_DataEncryption.DecryptFile(vrpLicenseFile);
                int vrlResult = ValidateSelectedLicense(vrlChoosenLicense);

                if (vrlResult == 1)
                {
                    vrpEncryptedLicense = GetEncryptedLicense(vrpLicenseFile);
                    ProgramId = vrcCommon.CurrentLicense.ProgramId;
                }
                else
                {
                    vrpShouldReturn = true;
                    return vrlResult;
                }
            }
            else
            {
                ProgramId = ReadProgramIdFromConfigurationFile();
            }

            return 0;
        }

        /// <summary>
        /// Picks the license source in up to three steps. First comes a file already set by
        /// SwitchLicenseFile, then the configured program id, and then a file dialog when that id
        /// is 0 or no registration exists for it. Only a CryptographicException is turned into a
        /// code (-2); other exceptions from decryption, configuration or the database reach the
        /// caller.
        /// </summary>
        private int CheckLicense()
        {
            try
            {
                string vrlChoosenLicense = string.Empty;
                string vrlEncryptedLicense = string.Empty;
                bool vrlShouldReturn;

                int vrlResult = ProccessUserChoosedLicense(vrcLicenseFile, ref vrlChoosenLicense, ref vrlEncryptedLicense, out vrlShouldReturn);
                if (vrlShouldReturn)
                    return vrlResult;

                // With no id in configuration, the license file itself has to supply ProgramId.
                if (ProgramId == 0)
                {
                    string vrlLicenseFile = GetLicenseFile(vrcCommon.ProgramName);
                    if (string.IsNullOrEmpty(vrlLicenseFile))
                        return -1;

                    vrlResult = ProccessUserChoosedLicense(vrlLicenseFile, ref vrlChoosenLicense, ref vrlEncryptedLicense, out vrlShouldReturn);
                    if (vrlShouldReturn)
                        return vrlResult;
                }

                var vrlRegistrationManager = new ClM_ProgramRegistration();
                // Only the first registration found for ProgramId is used.
                ClE_ProgramRegistration vrlCurrentRegistration = vrlRegistrationManager.ProgramRegistrationLoad(ProgramId, "").FirstOrDefault();

                // With no stored registration and no file yet, the user must pick a file;
                // cancelling gives -1.
                if (vrlCurrentRegistration == null && string.IsNullOrEmpty(vrlChoosenLicense))
                {
                    string vrlLicenseFile = GetLicenseFile(vrcCommon.ProgramName);
                    if (string.IsNullOrEmpty(vrlLicenseFile))
                        return -1;

                    vrlResult = ProccessUserChoosedLicense(vrlLicenseFile, ref vrlChoosenLicense, ref vrlEncryptedLicense, out vrlShouldReturn);
                    if (vrlShouldReturn)
                        return vrlResult;
                }

                var vrlProgramRegistration = new Cl_ProgramRegistration();

                // Arriving here with no chosen text means a registration exists, since the branch
                // above would otherwise have returned. The stored license is decrypted and checked
                // but not rewritten.
                if (string.IsNullOrEmpty(vrlChoosenLicense))
                {
                    string vrlLicense = Cl_DataEncryption.DecryptText(vrlCurrentRegistration.License);
                    return ValidateSelectedLicense(vrlLicense);
                }

                // A newly picked file that passed validation becomes a new registration, which is
                // passed together with the current one for verification and commit.
                ClE_ProgramRegistration vrlNewRegistration = vrlProgramRegistration.Create(vrcCommon, vrlEncryptedLicense);
                vrlProgramRegistration.VerifyProgramAndCommitToDatabase(vrlRegistrationManager, vrlCurrentRegistration, vrlNewRegistration);

                return 1;
            }
            catch (CryptographicException)
            {
                return -2;
            }
        }

        #endregion
    }
}
