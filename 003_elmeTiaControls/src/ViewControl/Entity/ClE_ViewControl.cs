using System.Collections.Generic;
using System.Linq;
using elmeTia.Controls.ViewControl.Manager;
using elmeTia.Controls.ViewControl.Utilities;
using elmeTia.Utilities;

namespace elmeTia.Controls.ViewControl.Entity
{
    /// <summary>
    /// Klasa przechowująca dane o kontrolce widoków
    /// </summary>
    public class ClE_ViewControl
    {
        #region Fields
        /// <summary>
        /// Prywatne pole przechowujące widoki kontrolki
        /// </summary>
        private List<ClE_View> vrcViews;
        #endregion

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
        /// Getter i setter dla nazwy kontrolki nadrzędnej
        /// </summary>
        public string ParentControlName { get; set; }

        /// <summary>
        /// Getter i setter dla nazwy kontrolki grida
        /// </summary>
        public string GridControlName { get; set; }

        /// <summary>
        /// Getter i setter dla nazwy
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Getter i setter dla ID programu
        /// </summary>
        public int ProgramId { get; set; }

        /// <summary>
        /// Getter dla widoków prywatnych użytkownika i widoków publicznych
        /// </summary>
        public List<ClE_View> Views
        {
            // Loaded once on first read and cached. Later database changes are not seen through
            // this instance.
            get
            {
                if (this.vrcViews == null)
                {
                    // A control that has not been saved has no stored views, so no database call
                    // is made.
                    if (this.Id <= 0)
                    {
                        this.vrcViews = new List<ClE_View>();
                    }
                    else
                    {
                        ClM_View vrlManager = new ClM_View(Cl_Connection.ConnectionString);
                        // The current user's private views come first.
                        this.vrcViews = vrlManager.ViewLoad(0, this.Id, Cl_ProgramProperties.User.Id, E_ViewType.Private).ToList();
                        // Public views are added after them, queried with user id 0. The cached
                        // list is returned directly, so callers who change it change the cache.
                        this.vrcViews.AddRange(vrlManager.ViewLoad(0, this.Id, 0, E_ViewType.Public));
                    }
                }

                return this.vrcViews;
            }
        }
        #endregion
    }
}
