/*
 * Checks a decrypted license text line by line against the running program and returns the result
 * as a Cl_LicenseInfo carrying an error code and a warning code. A license comes either from a
 * file, read as Windows-1250 text, or from the stored program registration; it is decrypted,
 * validated and logged, and any exception on those paths becomes EmptyOrNotValid. Validation uses
 * the injected license detail list, the company VAT number read over the shared SQL connection,
 * and the program version on I_Common. It also calls SetLicense on I_Common as soon as the program
 * name and system match. Saving encrypts the license text again and writes the registration inside
 * one transaction.
 */
using elmeTia.Utilities.Configuration;
using elmeTia.Utilities.License;
using elmeTia.Utilities.Log.AppFrameLogger;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.ProgramRegistration;
using elmeTia.Utilities.ProgramRegistration.Business;
using elmeTia.Utilities.ProgramRegistration.Entity;
using elmeTia.Utilities.Security;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Transactions;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Utilities.License
{
    public class Cl_LicenseChecker
    {
        private readonly IEnumerable<I_LicenseDetails> vrcLicenseDetails;
        private readonly I_ConfigSupervisor vrcConfigSupervisor;
        private readonly I_Common vrcCommon;

        public Cl_LicenseChecker(I_ConfigSupervisor vrpConfigSupervisor, I_Common vrpCommon, IEnumerable<I_LicenseDetails> vrpLicenseDetails)
        {
            vrcConfigSupervisor = vrpConfigSupervisor;
            vrcCommon = vrpCommon;
            vrcLicenseDetails = vrpLicenseDetails;
        }

        /// <summary>
        /// Both public readers go through here. Only the message for the error code is logged at
        /// Info level; the warning code is not logged.
        /// </summary>
        private Cl_LicenseInfo ValidateSelectedLicenseAndLog(string vrpLicense)
        {
            Cl_LicenseInfo loLicenseInfo = ValidateSelectedLicense(vrpLicense);
            var lsLicenseMessage = GetErrorMessage(loLicenseInfo.ErrorCode);
            Cl_AppFrameLogger.Logger.Info("Załadowano licencję. Wynik: " + lsLicenseMessage);
            return loLicenseInfo;
        }

        /// <summary>
        /// The position of a line decides its meaning: 1 name, 2 VAT, 3 privileges, 4–5 company
        /// name, 6 expiry, 7 stands, 8 version. Lines after the eighth are ignored. Most failures
        /// return at once. A text with fewer lines skips the missing checks and keeps NoErrors.
        /// </summary>
        private Cl_LicenseInfo ValidateSelectedLicense(string vrpLicense)
        {
            Cl_LicenseInfo loLicenseInfo = new Cl_LicenseInfo();
            loLicenseInfo.License = vrpLicense;
            if (string.IsNullOrEmpty(vrpLicense))
            {
                loLicenseInfo.ErrorCode = E_LicenseError.EmptyOrNotValid;
                return loLicenseInfo;
            }
            // The text is split on CRLF only. A text with bare LF endings stays one line, so the
            // whole text is compared as the program name and fails with WrongLicenseProgramName.
            string[] lsSplited = vrpLicense.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            for (int i = 0; i < lsSplited.Count(); i++)
            {
                var lsLine = lsSplited[i];
                switch (i + 1)
                {
                    case 1: //Name of program
                        loLicenseInfo.LicenseName = lsLine;
                        var loLicenseDetails = this.vrcLicenseDetails.SingleOrDefault(l => l.LicenseName == lsLine);
                        if (loLicenseDetails == null)
                        {
                            loLicenseInfo.ErrorCode = E_LicenseError.WrongLicenseProgramName;
                            return loLicenseInfo;
                        }
                        // SystemType comes from the running program, not from the license. Case 2
                        // needs it to pick the VAT query.
                        loLicenseInfo.SystemType = Cl_ProgramProperties.SystemType;
                        // SetLicense runs here, before the later lines are checked, so I_Common
                        // holds these details even if a later line fails. A system mismatch sets
                        // WrongSystem without returning, so reading continues and an error on a
                        // later line replaces it.
                        if (loLicenseDetails.System == Cl_ProgramProperties.SystemType)
                        {
                            this.vrcCommon.SetLicense(loLicenseDetails);
                        }
                        else
                        {
                            loLicenseInfo.ErrorCode = E_LicenseError.WrongSystem;
                        }
                        break;
                    case 2://VAT number
                        loLicenseInfo.VatNumber = lsLine.Trim();
                        // The database VAT has dashes and spaces removed, but the license line is
                        // only trimmed, so the license must hold the bare number. For example, a
                        // stored "123-456-78-90" matches only "1234567890".
                        if (GetVatNumber(loLicenseInfo.SystemType) != lsLine.Trim())
                        {
                            loLicenseInfo.ErrorCode = E_LicenseError.WrongVatNumber;
                            return loLicenseInfo;
                        }
                        else
                        {
                            // The demo flag is set only after the VAT check has passed, so the
                            // database must hold the demo number too.
                            if (lsLine.Trim() == Cl_Utilities.vrsDemoVatNumber)
                                loLicenseInfo.Demo = true;
                        }
                        break;
                    case 3: // Privlages
                        loLicenseInfo.Privliges = lsLine;
                        break;
                    case 4: // Company Name
                        loLicenseInfo.CompanyName = lsLine;
                        break;
                    case 5: // Secnod line of name
                        loLicenseInfo.CompanyName = loLicenseInfo.CompanyName + Environment.NewLine + lsLine;
                        break;
                    case 6: // End date
                        if (lsLine != string.Empty)
                        {
                            try
                            {
                                // The date is parsed exactly as yyyy-MM-dd with the current
                                // culture. Any parse failure goes to the catch as
                                // WrongLicenseExpireDate.
                                DateTime dtExpireDate = DateTime.ParseExact(lsLine, "yyyy-MM-dd", null);
                                if (dtExpireDate < DateTime.Today) // Expires
                                {
                                    loLicenseInfo.ErrorCode = E_LicenseError.LicenseExpired;
                                    return loLicenseInfo;
                                }
                                else
                                {
                                    TimeSpan oTime = dtExpireDate - DateTime.Today;
                                    // Days + 1 counts today. A date 6 days ahead gives 7 and the
                                    // 7-day warning; today's date gives 1. Only 14, 7, 3, 2 and 1
                                    // set a warning, so 10 days left gives none.
                                    if (oTime.Days + 1 <= 14)
                                    {
                                        switch (oTime.Days + 1)
                                        {
                                            case 7:
                                                loLicenseInfo.WarningCode = E_LicenseWarnings.LicensExpireIn7Days;
                                                break;
                                            case 14:
                                                loLicenseInfo.WarningCode = E_LicenseWarnings.LicensExpireIn14Days;
                                                break;
                                            case 3:
                                                loLicenseInfo.WarningCode = E_LicenseWarnings.LicensExpireIn3Days;
                                                break;
                                            case 2:
                                                loLicenseInfo.WarningCode = E_LicenseWarnings.LicensExpireIn2Days;
                                                break;
                                            case 1:
                                                loLicenseInfo.WarningCode = E_LicenseWarnings.LicensExpireIn1Day;
                                                break;
                                        }
                                    }

                                }
                            }
                            catch
                            {
                                loLicenseInfo.ErrorCode = E_LicenseError.WrongLicenseExpireDate;
                                return loLicenseInfo;
                            }
                        }
                        break;
                    case 7: // Number of stands
                        // An empty line leaves NumberOfLicenses at 0. Non-numeric text, or a
                        // number outside the int range, goes to the catch.
                        if (lsLine != string.Empty)
                        {
                            try
                            {
                                loLicenseInfo.NumberOfLicenses = Convert.ToInt32(lsLine);
                            }
                            catch
                            {
                                loLicenseInfo.ErrorCode = E_LicenseError.WrongLicenseNumber;
                                return loLicenseInfo;
                            }
                        }
                        break;
                    case 8: // Built version
                        if (lsLine != string.Empty)
                        {
                            try
                            {
                                loLicenseInfo.Version = lsLine;
                                // This is an exact string match against the running program
                                // version, with no prefix or range matching.
                                if (loLicenseInfo.Version != this.vrcCommon.ProgramVersion)
                                {
                                    loLicenseInfo.ErrorCode = E_LicenseError.WrongProgramVersion;
                                    return loLicenseInfo;
                                }
                            }
                            catch
                            {
                                loLicenseInfo.ErrorCode = E_LicenseError.CannotCheckVersion;
                                return loLicenseInfo;
                            }
                        }
                        break;
                }
            }
            return loLicenseInfo;
        }

        /// <summary>
        /// WrongProgramVersion builds its text from the program name. Any unlisted value falls back
        /// to a generic invalid-or-missing-file message.
        /// </summary>
        public string GetErrorMessage(E_LicenseError vrpError)
        {
            switch (vrpError)
            {
                case E_LicenseError.NoErrors:
                    return "Licencja prawidłowa";
                case E_LicenseError.NoLicenseFile:
                    return "Nie udało się wczytać pliku licencji";
                case E_LicenseError.EmptyOrNotValid:
                    return "Nie udało się odczytać zawartości licencji";
                case E_LicenseError.WrongLicenseProgramName:
                    return "Plik licencji został wystawiony dla innego programu";
                case E_LicenseError.WrongVatNumber:
                    return "Nieprawidłowy numer NIP";
                case E_LicenseError.LicenseExpired:
                    return "Minął okres testowy programu";
                case E_LicenseError.WrongLicenseExpireDate:
                    return "Nie udało się sprawdzić okresu testowego programu";
                case E_LicenseError.WrongLicenseNumber:
                    return "Brak danych na temat stanowisk";
                case E_LicenseError.SameLicenseFile:
                    return "Wskazany plik licencji jest bieżącym plikiem licencji programu";
                case E_LicenseError.CannotCheckVersion:
                    return "Nie udało się odczytać wersji programu, dla którego jest wystawiona licencja";
                case E_LicenseError.WrongProgramVersion:
                    return Cl_ErrorMessages.GetWrongVersionError(vrcCommon.ProgramName);
                case E_LicenseError.LicenseSaveFailed:
                    return "Nie udało się zapisać licencji";
                case E_LicenseError.WrongSystem:
                    return "Licencja została wystawiona dla innego systemu";
                default:
                    return "Nieprawidłowy plik licencji lub jego brak";
            }
        }

        /// <summary>
        /// Appends the day count to a fixed prefix. For the 1-day case the tail is replaced with a
        /// "today" wording. NoWarnings, or any other value, returns the bare prefix, so callers
        /// check WarningCode before showing it.
        /// </summary>
        public string GetWarningMessage(E_LicenseWarnings vrpWarning)
        {
            string vlsProgram = "Termin ważności licencji minie za ";
            switch (vrpWarning)
            {
                case E_LicenseWarnings.LicensExpireIn14Days:
                    vlsProgram += "14 dni";
                    break;
                case E_LicenseWarnings.LicensExpireIn7Days:
                    vlsProgram += "7 dni";
                    break;
                case E_LicenseWarnings.LicensExpireIn3Days:
                    vlsProgram += "3 dni";
                    break;
                case E_LicenseWarnings.LicensExpireIn2Days:
                    vlsProgram += "2 dni";
                    break;
                case E_LicenseWarnings.LicensExpireIn1Day:
                    vlsProgram = vlsProgram.Replace("minie za ", "mija dzisiaj");
                    break;
            }
            return vlsProgram;
        }

        /// <summary>
        /// Id 0 is treated as no registration. Otherwise the registration's encrypted text is
        /// decrypted and validated. Any exception, such as a database error, a decryption failure,
        /// an unsupported system type in the VAT lookup or duplicate license names, becomes
        /// EmptyOrNotValid.
        /// </summary>
        public Cl_LicenseInfo GetSavedLicenseInfo(int vrpProgramId)
        {
            try
            {
                if (vrpProgramId == 0)
                {
                    return new Cl_LicenseInfo { ErrorCode = E_LicenseError.NoLicenseFile };
                }
                ClM_ProgramRegistration programRegistration = new ClM_ProgramRegistration();
                // Only the first row returned is used.
                ClE_ProgramRegistration license = programRegistration.ProgramRegistrationLoad(vrpProgramId, "").FirstOrDefault();
                if (license == null)
                {
                    return new Cl_LicenseInfo { ErrorCode = E_LicenseError.NoLicenseFile };
                }
                string lsDecryptedLicense = DecryptLicense(license.License);
                return ValidateSelectedLicenseAndLog(lsDecryptedLicense);
            }
            catch
            {
                return new Cl_LicenseInfo { ErrorCode = E_LicenseError.EmptyOrNotValid };
            }
        }

        /// <summary>
        /// The existing row is looked up by vrcCommon.CurrentLicense.ProgramId, so a current
        /// license must be set on vrcCommon first. License holds the decrypted text, which is
        /// encrypted again here. The scope commits only when Complete is reached; an exception
        /// propagates to the caller and rolls the transaction back.
        /// </summary>
        public void SaveProgramRegistrationAndLicense(Cl_LicenseInfo vrpLicenseInfo)
        {
            Cl_ProgramRegistration programRegistration = new Cl_ProgramRegistration();
            ClM_ProgramRegistration dbprogramRegistration = new ClM_ProgramRegistration();
            using (TransactionScope oScope = new TransactionScope())
            {
                ClE_ProgramRegistration dbProgram = dbprogramRegistration.ProgramRegistrationLoad(vrcCommon.CurrentLicense.ProgramId, "").FirstOrDefault();
                ClE_ProgramRegistration licToSave = programRegistration.Create(vrcCommon, EncryptLicense(vrpLicenseInfo.License));
                programRegistration.VerifyProgramAndCommitToDatabase(dbprogramRegistration, dbProgram, licToSave);
                oScope.Complete();
            }
        }

        public Cl_LicenseInfo GetFileLicenseInfo(string vrpFilePath)
        {
            try
            {
                string lsEncryptedLicense = GetEncryptedLicense(vrpFilePath);
                string lsDecryptedLicense = DecryptLicense(lsEncryptedLicense);
                return ValidateSelectedLicenseAndLog(lsDecryptedLicense);
            }
            catch
            {
                return new Cl_LicenseInfo { ErrorCode = E_LicenseError.EmptyOrNotValid };
            }
        }

        private string DecryptLicense(string vrpEncryptedLicense)
        {
            return Cl_DataEncryption.DecryptText(vrpEncryptedLicense);
        }

        private string EncryptLicense(string vrpDecryptedLicense)
        {
            return Cl_DataEncryption.EncryptText(vrpDecryptedLicense);
        }

        private string GetEncryptedLicense(string vrlFilePath)
        {
            // FileMode.Open throws when the file is missing, and GetFileLicenseInfo's catch turns
            // that into EmptyOrNotValid.
            using (FileStream oStream = File.Open(vrlFilePath, FileMode.Open, FileAccess.Read))
            {
                // The whole encrypted text is read as code page 1250 before decryption.
                using (StreamReader oReader = new StreamReader(oStream, Encoding.GetEncoding(1250)))
                {
                    return oReader.ReadToEnd();
                }
            }
        }

        private int ReadProgramIdFromConfigurationFile()
        {
            return vrcConfigSupervisor.LoadConfig().ProgramId;
        }

        /// <summary>
        /// The query runs on the shared Cl_Connection.Connection without opening it, so that
        /// connection must already be open. An unsupported system type throws ArgumentException.
        /// </summary>
        private string GetVatNumber(E_SystemType vrpSystemType)
        {
            return new Cl_VatNumberManager(vrpSystemType).GetVatNumber(Cl_Connection.Connection);
        }
    }

    /// <summary>
    /// The constructor defaults make a fresh instance valid with no warning, so only a failing
    /// check changes ErrorCode. License keeps the decrypted text that
    /// SaveProgramRegistrationAndLicense encrypts again.
    /// </summary>
    public class Cl_LicenseInfo
    {
        public Cl_LicenseInfo()
        {
            ErrorCode = E_LicenseError.NoErrors;
            WarningCode = E_LicenseWarnings.NoWarnings;
        }

        public bool Demo { get; set; }
        public string LicenseName { get; set; }
        public string VatNumber { get; set; }
        public string CompanyName { get; set; }
        public int NumberOfLicenses { get; set; }
        public string Privliges { get; set; }
        public string Version { get; set; }
        public E_LicenseError ErrorCode { get; set; }
        public E_LicenseWarnings WarningCode { get; set; }
        public E_SystemType SystemType { get; set; }
        public string License { get; set; }
    }

    public class Cl_VatNumberManager
    {
        private Dictionary<E_SystemType, string> vrcCommandDictionary;
        private const string cnsSubiektNavireoCommand = "select adr_NIP from adr__Ewid where adr_TypAdresu = 8";
        private const string cnsNexoCommand = "SELECT NIP FROM ModelDanychContainer.Podmioty where __MdmDiscriminator__ = 'PodmiotMojaFirma'";
        private readonly E_SystemType vrcSystemType;


        public Cl_VatNumberManager(E_SystemType vrpSystemType)
        {
            vrcSystemType = vrpSystemType;
            CreateCommandDictionary();
        }

        /// <summary>
        /// Virtual so that a subclass can supply the number another way. A null or DBNull scalar
        /// becomes an empty string through Convert.ToString. Otherwise dashes and spaces are
        /// stripped, for example "PL 123-456" gives "PL123456".
        /// </summary>
        public virtual string GetVatNumber(System.Data.SqlClient.SqlConnection vrpConnection)
        {
            string lsSystemName = string.Empty;
            var command = vrpConnection.CreateCommand();
            command.CommandType = System.Data.CommandType.Text;
            command.CommandText = GetCommandText();
            lsSystemName = Convert.ToString(command.ExecuteScalar());
            if (!string.IsNullOrEmpty(lsSystemName))
            {
                lsSystemName = lsSystemName.Replace("-", "").Replace(" ", "").Trim();
            }
            else
            {
                lsSystemName = string.Empty;
            }
            return lsSystemName;
        }

        private string GetCommandText()
        {
            // Any system type that has no entry in the dictionary ends in the ArgumentException
            // below.
            if (vrcCommandDictionary.Any(x => x.Key == vrcSystemType))
            {
                return vrcCommandDictionary.Single(x => x.Key == vrcSystemType).Value;
            }
            throw new ArgumentException("Nieobsługiwany typ podmiotu.");
        }

        /// <summary>
        /// Subiekt and Navireo share one query; Nexo reads a different table.
        /// </summary>
        private void CreateCommandDictionary()
        {
            vrcCommandDictionary = new Dictionary<E_SystemType, string>();
            vrcCommandDictionary.Add(E_SystemType.Navireo, cnsSubiektNavireoCommand);
            vrcCommandDictionary.Add(E_SystemType.Subiekt, cnsSubiektNavireoCommand);
            vrcCommandDictionary.Add(E_SystemType.Nexo, cnsNexoCommand);
        }
    }
}
