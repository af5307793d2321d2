using elmeTia.Controls.ViewControl.Manager;
using elmeTia.Controls.ViewControl.Utilities;
using elmeTia.Utilities;
using System;

namespace elmeTia.Controls.ViewControl.Entity
{
    /// <summary>
    /// Klasa przechowująca dane o widokach
    /// </summary>
    public class ClE_View
    {
        #region Properties
        /// <summary>
        /// Getter i setter dla ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Getter i setter dla ID widoku
        /// </summary>
        public int ViewControlId { get; set; }

        /// <summary>
        /// Getter i setter dla nazwy
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Getter i setter dla opisu
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Getter i setter dla danych widoku
        /// </summary>
        public byte[] Data { get; set; }

        /// <summary>
        /// Getter i setter dla ID użytkownika
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Getter i setter dla typu widoku
        /// </summary>
        public byte Type { get; set; }

        /// <summary>
        /// Getter i setter dla typu domyślnego
        /// </summary>
        public bool Default { get; set; }

        #endregion

        #region Constructors
        /// <summary>
        /// Konstruktor ... 
        /// </summary>
        public ClE_View()
        {
            // Description starts as an empty string rather than null. A view saved without a
            // description therefore sends an empty string.
            this.Description = String.Empty;
            // New views are private by default.
            this.TypeEnum = E_ViewType.Private;
            // New views are owned by the logged-in user. This also fills in the owner when a
            // loaded row has a NULL vw_userid.
            this.UserId = Cl_ProgramProperties.User.Id;
        }
        #endregion

        #region getters

        /// <summary>
        /// Getter i setter dla enuma
        /// </summary>
        public E_ViewType TypeEnum
        {
            get
            {
                // The cast is not checked, so any stored byte becomes an E_ViewType, including
                // values the enum does not define.
                return (E_ViewType)Type;
            }
            set
            {
                // Type is a byte, so the enum value is cut to 8 bits when stored.
                Type = (byte)value;
            }
        }

        /// <summary>
        /// Getter dla opisu typu
        /// </summary>
        public string TypeString
        {
            get
            {
                switch (TypeEnum)
                {
                    case E_ViewType.Public:
                        return "Publiczny";
                    case E_ViewType.Private:
                        return "Prywatny";
                }
                throw new Exception("Zaimplementować");
            }
        }
        #endregion
    }

    
}
