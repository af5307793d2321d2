/*
 * Base form for privilege windows that keeps the common context and privilege manager for
 * subclasses. The public constructor chains to the parameterless one, so the designer layout is
 * built before both references are stored.
 */
using System.Windows.Forms;
using elmeTia.Utilities;
using elmeTia.Utilities.Privilege.Interface;
using elmeTia.Controls.BaseForms.View;

namespace elmeTia.Controls.Privilege.View
{
    /// <summary>
    /// Klasa obiektu typu Frm_BasePrivilege.
    /// </summary>
    public partial class Frm_BasePrivilege : Frm_BaseForm
    {
        protected readonly I_Common vrcCommon;

        protected readonly I_PrivilegeManager vrcPrivilegeManager;

        protected Frm_BasePrivilege()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Konstruktor obiektu typu Frm_BasePrivilege.
        /// </summary>
        public Frm_BasePrivilege(I_Common vrpCommon, I_PrivilegeManager vrpPrivilegeManager) : this()
        {
            this.vrcPrivilegeManager = vrpPrivilegeManager;
            this.vrcCommon = vrpCommon;
        }
    }
}
