/*
 * Edit dialog for one ClE_Feature. The constructors store the feature and the common object, and
 * CreatePresenter builds ClP_Feature over that same feature. Bind maps the symbol, name and
 * description editors to the entity's properties. CreateValidation rejects an empty name or symbol
 * and asks the presenter whether the trimmed values are already used.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities.ControlEntityConnections;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.BaseTextEdit.View;
using elmeTia.Controls.User.Feature.Interface;
using elmeTia.Controls.User.Feature.Presenter;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Feature.View
{
    /// <summary>
    /// Edits one user feature. The form only fills the feature; the list that opened it saves it
    /// after OK.
    /// </summary>
    public class Frm_Feature : Frm_EntityBaseForm, I_Feature
    {
        /// <summary>
        /// A new feature starts with Active set to true before it is handed to the main
        /// constructor.
        /// </summary>
        public Frm_Feature(I_Common vrpCommon)
            : this(vrpCommon, new ClE_Feature() { Active = true })
        {
        }

        public Frm_Feature(I_Common vrpCommon, ClE_Feature vrpFeature)
        {
            InitializeComponent();
            Feature = vrpFeature;
            Common = vrpCommon;
        }

        public ClE_Feature Feature { get; private set; }

        public I_Common Common { get; private set; }

        protected override ClP_BaseForm CreatePresenter()
        {
            // The presenter gets the very instance held in Feature, so any change it makes is seen
            // through this form's property.
            return new ClP_Feature(this, Feature);
        }

        protected override I_Binder<Control> Bind()
        {
            // Only the property-to-editor mapping is declared here; the entity instance it is
            // applied to is chosen by the base form.
            return new Cl_Binder<ClE_Feature>()
                .Bind(x => x.Name, frtxtName)
                .Bind(x => x.Symbol, frtxtSymbol)
                .Bind(x => x.Description, frtxtDesc);
        }

        protected override I_BaseErrorProvider<Control> CreateValidation()
        {
            // The uniqueness checks trim the text first, so " ABC " is checked as "ABC". Each
            // lambda is true when the presenter reports the value as not unique, and that raises
            // the critical message.
            return new Cl_ErrorProvider()
                .AddValidation(frtxtName, E_Validation.TextEmpty, "Podaj nazwę", E_ErrorType.Critical, false)
                .AddValidation(frtxtSymbol, E_Validation.TextEmpty, "Podaj symbol", E_ErrorType.Critical, false)
                .AddValidation(frtxtName, () => Presenter.IsNameUnique(frtxtName.Text.Trim()) == false, "Nazwa musi być unikalna", E_ErrorType.Critical, false)
                .AddValidation(frtxtSymbol, () => Presenter.IsSymbolUnique(frtxtSymbol.Text.Trim()) == false, "Symbol musi być unikalny", E_ErrorType.Critical, false);
        }

        /// <summary>
        /// This is null if the base presenter is not a ClP_Feature.
        /// </summary>
        private ClP_Feature Presenter => vrcPresenter as ClP_Feature;

        private Cl_SymbolTextEdit frtxtSymbol;
        private Cl_NameTextEdit frtxtName;
        private Cl_DescriptionMemoEdit frtxtDesc;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;

        /// <summary>
        /// Labels sit at x 12 and editors at x 60, in rows 30 px apart. The symbol is limited to 30
        /// characters and the name to 100. The inherited save and cancel buttons are moved below
        /// the description.
        /// </summary>
        private void InitializeComponent()
        {
            this.frtxtSymbol = new Cl_SymbolTextEdit();
            this.frtxtName = new Cl_NameTextEdit();
            this.frtxtDesc = new Cl_DescriptionMemoEdit();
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
            // Frm_Feature
            // 
            this.ClientSize = new Size(400, 170);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.frtxtSymbol);
            this.Controls.Add(this.frtxtName);
            this.Controls.Add(this.frtxtDesc);
            this.Name = "Frm_Feature";
            this.Text = "Cecha użytkowników";
            this.btnSave.Location = new Point(232, 137);
            this.btnCancel.Location = new Point(313, 137);
            this.ResumeLayout(false);
        }
    }
}
