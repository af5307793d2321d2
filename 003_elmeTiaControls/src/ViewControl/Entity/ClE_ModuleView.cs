using elmeTia.Controls.ViewControl.Manager;
using elmeTia.Utilities;

namespace elmeTia.Controls.ViewControl.Entity
{
    /// <summary>
    /// Klasa przechowująca dane o widokach modułu (typy list)
    /// </summary>
    public class ClE_ModuleView
    {
        #region Properties
        /// <summary>
        /// Getter i setter dla ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Getter i setter dla ID modułu
        /// </summary>
        public int ModuleId { get; set; }

        /// <summary>
        /// Getter i setter dla nazwy kontrolki z informacjami
        /// </summary>
        public string ParentName { get; set; }

        /// <summary>
        /// Getter i setter dla nazwy kontrolki grida
        /// </summary>
        public string GridControlName { get; set; }

        /// <summary>
        /// Getter i setter dla nazwy modułu
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Getter i setter dla danych domyślnych
        /// </summary>
        public byte[] DefaultData { get; set; }

        /// <summary>
        /// Getter i setter dla ID użytkownika
        /// </summary>
        public int UserId { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Konstruktor...
        /// </summary>
        public ClE_ModuleView()
        {
            // Every new instance belongs to the logged-in user. Cl_ProgramProperties.User must
            // already be set before an instance is created.
            this.UserId = Cl_ProgramProperties.User.Id;
        }
        #endregion
    }
}
