/*
 * Shows two grantor controls, one per tab, on top of the base privilege form, and gives each of
 * them the common context and privilege manager passed to the constructor. Saving writes the base
 * form's data and then both controls inside one transaction scope, so their work is completed
 * together.
 */
using System;
using System.Windows.Forms;
using elmeTia.Utilities;
using elmeTia.Utilities.Privilege.Interface;
using elmeTia.Controls.Privilege.Presenter;
using DevExpress.XtraTab;

namespace elmeTia.Controls.Privilege.View
{
    /// <summary>
    /// Klasa obiektu typu Frm_AdvancedPrivilege.
    /// </summary>
    public partial class Frm_AdvancedPrivilege : Frm_BasePrivilege
    {
        /// <summary>
        /// Builds the layout only: no presenter is created and the shared fields from the base form
        /// stay unset.
        /// </summary>
        private Frm_AdvancedPrivilege()
        {
            this.InitializeComponent();
        }

        public Frm_AdvancedPrivilege(I_Common vrpCommon, I_PrivilegeManager vrpPrivilegeManager) : base(vrpCommon, vrpPrivilegeManager)
        {
            this.InitializeComponent();
            if (vrpCommon == null) throw new ArgumentNullException("Obiekt vrpCommon nie może być null.");
            // The presenter is built from the fields the base constructor stored, so it can only
            // be created after base(...) has run.
            this.vrcPresenter = new ClP_AdvancedPrivilege(this, this.vrcCommon, this.vrcPrivilegeManager);
            this.vruPrivilegeUserGrantor.SetCommon(this.vrcCommon);
            this.vruPrivilegeUserGrantor.SetPrivilegeManager(vrpPrivilegeManager);
            this.vruRoleUserGrantor.SetCommon(this.vrcCommon);
            this.vruRoleUserGrantor.SetPrivilegeManager(vrpPrivilegeManager);
            // Only the role control receives the session's object blocker.
            this.vruRoleUserGrantor.SetSession(vrpCommon.Session.ObjectBlocker);
        }

        protected override void Save()
        {
            // The scope is completed only when all three saves return; if any of them throws,
            // Complete is skipped and disposing the scope rolls the transaction back.
            using (System.Transactions.TransactionScope vrlTransactionScope = new System.Transactions.TransactionScope())
            {
                base.Save();
                this.vruPrivilegeUserGrantor.Save();
                this.vruRoleUserGrantor.Save();
                vrlTransactionScope.Complete();
            }
        }
    }
}
