/*
 * A dialog for picking one date. It overrides the base form's presenter and validation factories,
 * and SelectedDate reads and writes the DateEdit directly.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.SelectDateForm.Interface;
using elmeTia.Controls.SelectDateForm.Presenter;

namespace elmeTia.Controls.SelectDateForm.View
{
    /// <summary>
    /// Formatka wybierania daty
    /// </summary>     
    public partial class Frm_SelectDate : Frm_BaseForm, I_SelectDate
    {
        /// <summary>
        /// Konstruktor ...
        /// </summary>
        public Frm_SelectDate()
        {
            this.InitializeComponent();
        }

        #region Protected
        protected override ClP_BaseForm CreatePresenter()
        {
            // ClP_SelectDate loads no data sources and returns null as its common object.
            return new ClP_SelectDate(this);
        }
        protected override I_BaseErrorProvider<Control> CreateValidation()
        {
            // A null EditValue on the date editor is reported as a critical error with the given
            // message.
            return new Cl_ErrorProvider()
                .AddValidation(this.frdateDate, E_Validation.EditValueNull, "Należy wybrać datę", E_ErrorType.Critical, false);
        }
        #endregion

        #region Public
        /// <summary>
        /// Getter i setter dla wybranej daty
        /// </summary>
        public virtual DateTime SelectedDate
        {
            get
            {
                // Returns the editor's non-nullable DateTime rather than EditValue. An empty
                // choice is therefore caught by the EditValueNull validation, not here.
                return this.frdateDate.DateTime;
            }

            set
            {
                // Writing here fills the editor, so the dialog can open with a date already
                // chosen.
                this.frdateDate.DateTime = value;
            }
        }

        #endregion
    }
}
