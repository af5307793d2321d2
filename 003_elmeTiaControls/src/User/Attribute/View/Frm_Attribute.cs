/*
 * Edit dialog for one user attribute. The form binds the symbol, name and description editors to
 * the attribute entity and hands that entity to a ClP_Attribute presenter. Its validations call
 * back into that presenter to check uniqueness. The nested values control is initialized with the
 * same common context and attribute, so both parts edit one object.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities.ControlEntityConnections;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.User.Attribute.Interface;
using elmeTia.Controls.User.Attribute.Presenter;
using elmeTia.Controls.User.Feature.View;
using elmeTia.Controls.Utilities;
using elmeTia.Controls.ViewForm.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Attribute.View
{
    /// <summary>
    /// Okno edycji atrybutu użytkowników.
    /// </summary>
    public partial class Frm_Attribute : Frm_EntityBaseForm, I_Attribute, I_ViewFormInfo
    {
        #region Properties

        public ClE_UserAttribute UserAttribute { get; private set; }

        public I_Common Common { get; private set; }
        #endregion

        #region Methods

        /// <summary>
        /// Creates the form for a new attribute; the fresh entity starts with Active set to true.
        /// </summary>
        public Frm_Attribute(I_Common vrpCommon)
            : this(vrpCommon, new ClE_UserAttribute() { Active = true })
        {
        }

        public Frm_Attribute(I_Common vrpCommon, ClE_UserAttribute vrpUserAttribute)
        {
            // The controls must exist before vruValues is used below, so this runs first.
            this.InitializeComponent();
            this.UserAttribute = vrpUserAttribute;
            this.Common = vrpCommon;

            // Skipped while the form is hosted in the designer, so the values control is not
            // initialized there.
            if (!Cl_Utilities.IsInDesignMode())
            {
                vruValues.Initialize(this.Common, this.UserAttribute);
            }
        }

        protected override BaseForms.Presenter.ClP_BaseForm CreatePresenter()
        {
            return new ClP_Attribute(this, this.UserAttribute);
        }

        /// <summary>
        /// Only these three properties go through the binder; the attribute's values are edited
        /// through vruValues instead.
        /// </summary>
        protected override I_Binder<Control> Bind()
        {
            return new Cl_Binder<ClE_UserAttribute>()
                .Bind(x => x.Name, this.frtxtName)
                .Bind(x => x.Symbol, this.frtxtSymbol)
                .Bind(x => x.Description, this.frtxtDesc);
        }

        /// <summary>
        /// Every rule is a critical error. The uniqueness lambdas trim the editor text, so "AB "
        /// and "AB" are checked alike. They are true when the presenter reports a duplicate, and
        /// that case is paired with the matching message.
        /// </summary>
        protected override I_BaseErrorProvider<Control> CreateValidation()
        {
            return new Cl_ErrorProvider()
                    .AddValidation(this.frtxtName, E_Validation.TextEmpty, "Podaj nazwę", E_ErrorType.Critical, false)
                    .AddValidation(this.frtxtSymbol, E_Validation.TextEmpty, "Podaj symbol", E_ErrorType.Critical, false)
                    .AddValidation(this.frtxtName, () => this.Presenter.IsNameUnique(this.frtxtName.Text.Trim()) == false, "Nazwa musi być unikalna", E_ErrorType.Critical, false)
                    .AddValidation(this.frtxtSymbol, () => this.Presenter.IsSymbolUnique(this.frtxtSymbol.Text.Trim()) == false, "Symbol musi być unikalny", E_ErrorType.Critical, false);
        }

        /// <summary>
        /// Typed view of the base presenter. It is null if CreatePresenter returned another type,
        /// so the uniqueness rules depend on CreatePresenter.
        /// </summary>
        private ClP_Attribute Presenter => this.vrcPresenter as ClP_Attribute;

        #endregion
    }
}
