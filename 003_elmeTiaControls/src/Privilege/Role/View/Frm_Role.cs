/*
 * Edits a role on Frm_EntityBaseForm. The constructor stores the role and its services and passes
 * the common object and privilege manager to the privilege list. The base form then gets its
 * presenter, binding and validation through the three overrides. Bind ties the role's Symbol, Name
 * and Description to the three editors. Validation requires a non-empty name and asks the ClP_Role
 * presenter whether the symbol is acceptable and whether any privilege is present. The privilege
 * list does not load its own data, since LoadDataSource is false, so it is filled through
 * PrivilegeDataSource.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities.ControlEntityConnections;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.BaseTextEdit.View;
using elmeTia.Controls.Privilege.Role.Interface;
using elmeTia.Controls.Privilege.Role.Presenter;
using elmeTia.Controls.Privilege.View;
using elmeTia.Utilities;
using elmeTia.Utilities.Privilege.Entity;
using elmeTia.Utilities.Privilege.Interface;
using elmeTia.Utilities.Privilege.Utilities;
using elmeTia.Utilities.Session.Interface;

namespace elmeTia.Controls.Privilege.Role.View
{
    /// <summary>
    /// Edits one role: its symbol, name, description and the privileges it grants.
    /// </summary>
    public class Frm_Role : Frm_EntityBaseForm, I_Role
    {
        private readonly ClE_Role vrcRole;
        private readonly I_Common vrcCommon;
        private readonly I_ObjectBlocker vrcSession;
        private readonly I_PrivilegeManager vrcPrivilegeManager;

        public Frm_Role(ClE_Role vrpRole, I_Common vrpCommon, I_ObjectBlocker vrpSession, I_PrivilegeManager vrpPrivilegeManager)
        {
            InitializeComponent();
            vrcRole = vrpRole;
            vrcCommon = vrpCommon;
            vrcSession = vrpSession;
            vrcPrivilegeManager = vrpPrivilegeManager;
            // The list gets the same common and privilege manager instances that CreatePresenter
            // later hands to ClP_Role, so both work against the same services.
            vruPrivileges.SetCommon(vrpCommon);
            vruPrivileges.SetPrivilegeManager(vrpPrivilegeManager);
        }

        protected override ClP_BaseForm CreatePresenter()
        {
            // Built from the four fields set in the constructor, which are the only route by which
            // the role and its services reach the presenter.
            return new ClP_Role(vrcRole, this, vrcCommon, vrcSession, vrcPrivilegeManager);
        }

        protected override I_Binder<Control> Bind()
        {
            return new Cl_Binder<ClE_Role>()
                .Bind(x => x.Symbol, frtxtSymbol)
                .Bind(x => x.Name, frtxtName)
                .Bind(x => x.Description, frtxtDesc);
        }

        protected override I_BaseErrorProvider<Control> CreateValidation()
        {
            return new Cl_ErrorProvider()
                .AddValidation(frtxtSymbol, () => Presenter.CheckSymbol(), "Symbol jest pusty lub zajęty", E_ErrorType.Critical, false)
                .AddValidation(frtxtName, E_Validation.TextEmpty, "Podaj nazwę", E_ErrorType.Critical, false)
                .AddValidation(vruPrivileges, () => Presenter.CheckAnyPrivilege(), "Dodaj co najmniej jedno uprawnienie", E_ErrorType.Critical, false);
        }

        /// <summary>
        /// Trimmed, so the presenter's symbol check sees " ADM " as "ADM".
        /// </summary>
        public string Symbol => frtxtSymbol.Text.Trim();

        public IEnumerable<Cl_PrivilegeContainer> PrivilegeDataSource
        {
            get { return vruPrivileges.DataSource; }
            // The sequence is copied with ToList before it reaches the list control. A null value
            // throws from ToList.
            set { vruPrivileges.DataSource = value.ToList(); }
        }

        /// <summary>
        /// The as-cast gives null if the base presenter is not a ClP_Role. In that case the
        /// validation lambdas that call CheckSymbol and CheckAnyPrivilege would throw
        /// NullReferenceException.
        /// </summary>
        private ClP_Role Presenter => vrcPresenter as ClP_Role;

        private Cl_SymbolTextEdit frtxtSymbol;
        private Cl_NameTextEdit frtxtName;
        private Cl_DescriptionMemoEdit frtxtDesc;
        private UC_PrivilegeList vruPrivileges;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;

        private void InitializeComponent()
        {
            this.frtxtSymbol = new Cl_SymbolTextEdit();
            this.frtxtName = new Cl_NameTextEdit();
            this.frtxtDesc = new Cl_DescriptionMemoEdit();
            this.vruPrivileges = new UC_PrivilegeList();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Symbol:";
            this.labelControl2.Location = new Point(12, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Nazwa:";
            this.labelControl3.Location = new Point(12, 75);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Opis:";
            // 
            // frtxtSymbol
            // 
            this.frtxtSymbol.Location = new Point(60, 12);
            this.frtxtSymbol.Name = "frtxtSymbol";
            this.frtxtSymbol.Properties.MaxLength = 30;
            this.frtxtSymbol.Size = new Size(328, 20);
            this.frtxtSymbol.TabIndex = 0;
            // 
            // frtxtName
            // 
            this.frtxtName.Location = new Point(60, 42);
            this.frtxtName.Name = "frtxtName";
            this.frtxtName.Properties.MaxLength = 100;
            this.frtxtName.Size = new Size(328, 20);
            this.frtxtName.TabIndex = 1;
            // 
            // frtxtDesc
            // 
            this.frtxtDesc.Location = new Point(60, 72);
            this.frtxtDesc.Name = "frtxtDesc";
            this.frtxtDesc.Size = new Size(328, 55);
            this.frtxtDesc.TabIndex = 2;
            // 
            // vruPrivileges
            // 
            this.vruPrivileges.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.vruPrivileges.LoadDataSource = false;
            this.vruPrivileges.Location = new Point(12, 135);
            this.vruPrivileges.Name = "vruPrivileges";
            this.vruPrivileges.Size = new Size(376, 250);
            this.vruPrivileges.TabIndex = 3;
            // 
            // Frm_Role
            // 
            this.ClientSize = new Size(400, 425);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.frtxtSymbol);
            this.Controls.Add(this.frtxtName);
            this.Controls.Add(this.frtxtDesc);
            this.Controls.Add(this.vruPrivileges);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Name = "Frm_Role";
            this.Text = "Rola";
            this.btnSave.Location = new Point(232, 392);
            this.btnCancel.Location = new Point(313, 392);
            this.ResumeLayout(false);
        }
    }
}
