using elmeTia.Controls.ViewControl.Manager;

namespace elmeTia.Controls.ViewControl.Entity
{
    /// <summary>
    /// Encja widoków użytkownika
    /// </summary>
    public class ClE_ViewUser
    {    
        /// <summary>
        /// Getter i setter dla ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Getter i setter dla ID parenta
        /// </summary>
        public int ViewControlId { get; set; }

        /// <summary>
        /// Getter i setter dla ID widoku
        /// </summary>
        public int ViewId { get; set; }

        /// <summary>
        /// Getter i setter dla ID użytkownika
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Getter i setter dla obiektu widoku
        /// </summary>
        public ClE_View View { get; set; }
    }
}
