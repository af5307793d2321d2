/*
 * Polish-language prompt texts shared by the administration forms, held as compile-time constants.
 */
namespace elmeTia.Controls.Administration.Utilities
{
    public class Cl_Utilities
    {
        #region Constants

        /// <summary>
        /// Because these strings are const, they are copied into calling assemblies at compile
        /// time, so changing one requires rebuilding the code that uses it.
        /// </summary>
        public const string cnsCancelQuestion = "Czy na pewno zamknąć?";
        public const string cnsChangeDatabaseQuestion = "Czy na pewno chcesz zmienić bazę danych?";
        public const string cnsChangeLicenseFile = "Zmiana licencji będzie wymagała ponownego uruchomienia Navireo. Czy kontynuować?";
        public const string cnsExecuteScripts = "Czy na pewno chcesz wykonać wszystkie skrypty SQL?";
        public const string cnsChangeLicenseFileAndRestart = "Zmiana licencji będzie wymagała ponownego uruchomienia programu. Czy kontynuować?";

        #endregion Constants
    }
}
