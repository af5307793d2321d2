using elmeTia.Utilities.Utilities;

namespace elmeTia.Utilities.License
{
    #region Klasa Cl_Utilities

    internal static class Cl_Utilities
    {
        /// <summary>
        /// Pobiera linię z wyrażenia regularnego
        /// </summary>
        public static string vrsLicenseRegex = @"(?s:(?<linia>.*?)((\r\n)|$))";
        /// <summary>
        /// Filtr podczas otwarcia dialogu wyboru pliku licencji
        /// </summary>
        public static string vrsOpenFileFilter = @"Pliki TXT (*.txt)|*.txt|Wszystkie pliki (*.*)|*.*";
        /// <summary>
        /// Tytuł dialogu wyboru pliku licencji
        /// </summary>
        public static string vrsOpenFileTitle = "Wskaż plik licencji";
        /// <summary>
        /// Tytuł dialogu wyboru pliku licencji zawierający nazwę programu
        /// </summary>
        public static string vrsOpenFileTitlePlusName = "Wskaż plik licencji programu ";
        /// <summary>
        /// NIP-Demo
        /// </summary>
        public static string vrsDemoVatNumber = "1111111111";

        /// <summary>
        /// Pytanie o wczytańie nowej licencji
        /// </summary>
        public static string vrsLoadNewLicenseFileQuestion = "Czy wczytać nowy plik licencji?";

        /// <summary>
        /// Informacja o wczytaniu nowej licencji
        /// </summary>
        public static string vrsNewLicenseLoaded = "Licencja została wczytana. Program zostanie uruchomiony ponownie.";

        /// <summary>
        /// Informacja o wczytaniu nowej licencji
        /// </summary>
        public static string vrsSwitchSuccess = "Nowa licencja została wczytana.";
    }

    #endregion

    #region Klasa Cl_ErrorMessages

    internal static class Cl_ErrorMessages
    {
        /// <summary>
        /// Brak błędu
        /// </summary>
        public const string vrsNoError = "Licencja prawidłowa";
        /// <summary>
        /// Wczytany plik nie jest plikiem licencji
        /// </summary>
        public const string vrsNoLicenseFile = "Nie udało się wczytać pliku licencji";
        /// <summary>
        /// Nie udało się odczytać licencji
        /// </summary>
        public const string vrsCannotReadLicense = "Nie udało się odczytać zawartości licencji";
        /// <summary>
        /// Licencja została wystawiona dla innego programu
        /// </summary>
        public const string vrsWrongProgram = "Plik licencji został wystawiony dla innego programu";
        /// <summary>
        /// Numer NIP aplikacji jest niezgodny z numerem NIP z licencji
        /// </summary>
        public const string vrsWrongVatNumber = "Nieprawidłowy numer NIP";
        /// <summary>
        /// Licencja demo -> okres testowy minął
        /// </summary>
        public const string vrsLicenseExpired = "Minął okres testowy programu";
        /// <summary>
        /// Nie udało się sprawdzić okresu testowego z licencji
        /// </summary>
        public const string vrsWrongeLicenseDate = "Nie udało się sprawdzić okresu testowego programu";
        /// <summary>
        /// Brak danych na temat stanowisk
        /// </summary>
        public const string vrsWrongLicenseNumber = "Brak danych na temat stanowisk";
        /// <summary>
        /// Ktoś wskazał plik licencji z którego aplikacja aktualnie korzysta.
        /// </summary>
        public const string vrsSameLicenseFile = "Wskazany plik licencji jest bieżącym plikiem licencji programu";
        /// <summary>
        /// Nie odczytano wersji programu z licencji
        /// </summary>
        public const string vrsCannotCheckVersion = "Nie udało się odczytać wersji programu, dla którego jest wystawiona licencja";
        /// <summary>
        /// Wystąpił wyjątek podczas kopiowania pliku licencji.
        /// </summary>
        public const string vrsCannotOpenLicense = "Nie udało się wczytać pliku licencji";
        /// <summary>
        /// Coś jest nie tak z licencją.
        /// </summary>
        public const string vrsWrongLicenseFile = "Nieprawidłowy plik licencji lub jego brak";
        /// <summary>
        /// Wersja zapisana w licencji jest nieprawidłowa - nie pastuje do aktualnej wersji programu.
        /// </summary>
        private const string vrsWrongVersion = "Licencja nie jest wystawiona dla bieżącej wersji programu {0}";
        /// <summary>
        /// Licensja nie została poprawnie zapisana do bazy danych
        /// </summary>
        public const string vrsLicenseSaveFailed = "Nie udało się zapisać licencji";
        /// <summary>
        /// Licencja została wystawiona dla innego systemu
        /// </summary>
        public const string vrsWrongSystem = "Licencja została wystawiona dla innego systemu";
        /// <summary>
        /// Informacja o zbliżającym się końcu ważności licencji
        /// </summary>
        public const string vrsLicenseExpireIn = "Termin ważności licencji minie za ";

        /// <summary>
        /// Fills the program name into the private version-mismatch message.
        /// </summary>
        public static string GetWrongVersionError(string vrpProgramName)
        {
            return string.Format(vrsWrongVersion, vrpProgramName);
        }
    }
    #endregion
}
