/*
 * Base list dialog showing a UC_ViewList for the given grid container, titled "Widoki".
 */
using System.Collections.Generic;
using System.Linq;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.ViewControl.Entity;
using elmeTia.Controls.ViewControl.Utilities;

namespace elmeTia.Controls.ViewControl.View
{
    /// <summary>
    /// Dialog for managing the saved layouts of a grid.
    /// </summary>
    internal class Frm_ViewList : Frm_BaseList
    {
        public Frm_ViewList(bool vrpChoose, Cl_GridContainer vrpGridContainer)
            : base(new UC_ViewList(vrpGridContainer), vrpChoose)
        {
            Text = "Widoki";
        }

        public IEnumerable<ClE_View> DataSource
        {
            // ToList copies the sequence into a list, because the list control takes an
            // ICollection; a null value throws ArgumentNullException.
            set { ((UC_ViewList)vruList).DataSource = value.ToList(); }
        }
    }
}
