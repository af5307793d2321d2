
/*
 * Shared Polish user-interface texts for the database selection screens. They cover a missing
 * Subiekt.xml file, a failed connection, prompts to connect to a server and to pick a company,
 * confirmation that settings were saved, and a close-window question. It also holds the
 * file-dialog filter and title, a relative path to Subiekt.xml, and a connection-string prefix.
 * The fields are public and static but not readonly.
 */
namespace elmeTia.Controls.SelectDatabase.Utilities
{
    internal static class Cl_SelectDatabaseUtilities
    {
        public static string vrsSubiektXMLFile = "\\InsERT\\InsERT GT\\Subiekt.xml";
        public static string vrsXMLFileNotExists = "Nie znaleziono pliku Subiekt.xml." + "\r\n" + "Proszę go wskazać lub wprowadzić dane serwera ręcznie.";
        public static string vrsConnectionFailedWarning = "Nie udało się połączyć z bazą danych.";
        public static string vrsConnectToServer = "Proszę połączyć się z serwerem.";
        public static string vrsSelectDatabase = "Proszę wybrać podmiot.";
        public static string vrsSettingsSaved = "Zapisano ustawienia.";
        public static string vrcCloseWindowQuestion = "Czy na pewno zamknąć okno?";
        /// <summary>
        /// Uses the file-dialog "description|pattern" filter format.
        /// </summary>
        public static string vrsOpenFileFilter = "Pliki XML (*.xml)|*.xml";
        public static string vrsOpenFileTitle = "Wskaż plik Subiekt.xml";
        /// <summary>
        /// Key prefix as it appears in a SQL Server connection string.
        /// </summary>
        public static string vrsDataSourceText = "Data Source=";
    }
}
