/*
 * Presenter for administration forms that moves values between bound controls and a parameter
 * store through an I_Bindable binder supplied by the view. BindToControls reloads the parameters
 * and then fills the controls, BindToParameters copies control values back, and Save stores the
 * parameters before calling the base save. Both binding directions do nothing while the binder is
 * null or the parameter table is missing. The table check queries the database only once per
 * presenter, and the result is cached.
 */
using System;
using System.Windows.Forms;
using elmeTia.Controls.Administration.PropertyBinder;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;

namespace elmeTia.Controls.Administration.Presenter
{
    /// <summary>
    ///     Dodaje do <see cref="Frm_BaseForm" /> metodę <see cref="BindToParameters" />, przy pomocy
    ///     której skóraczkowane pola przenoszone są do parametrów.
    /// </summary>
    public class ClP_BaseAdministration : ClP_BaseForm
    {
        /// <summary>
        /// Null until the first check, after which it holds the cached result, so this instance
        /// does not notice a table created later.
        /// </summary>
        private bool? vrcIsTableExists;
        private I_Common vrcCommon;
        public ClP_BaseAdministration(I_BaseForm vrpView, I_Common vrpCommon)
            : base(vrpView)
        {
            vrcCommon = vrpCommon;
        }

        public virtual void SetCommon(I_Common vrpCommon)
        {
            vrcCommon = vrpCommon;
        }


        public virtual void BindToParameters()
        {
            if (Binder != null && IsParamTableExists())
            {
                Binder.BindToParameter();
            }
        }

        /// <summary>
        ///     Do dziedziczenia.W nim będzie inicjowany <see cref="Binder" />.
        /// </summary>
        public virtual void BindToControls()
        {
            if (Binder != null && IsParamTableExists())
            {
                Binder.ReloadParameters();
                Binder.BindToControl();
            }
        }

        protected internal override void Save()
        {
            // Unlike the binding methods, saving requires a binder and does not check for the
            // parameter table.
            if (Binder == null)
            {
                throw new ArgumentException("Wywołaj metodę Bind z formy dziedziczącej po Frm_BaseAdministration.");
            }

            Binder.SaveParameters();
            base.Save();
        }

        public I_Bindable<Control> Binder { get; set; }

        private bool IsParamTableExists()
        {
            if (!vrcIsTableExists.HasValue)
            {
                var databaseManager = new Cl_DatabaseManager();
                vrcIsTableExists = databaseManager.IsTableExists("tb_par_Parameter");
            }

            return vrcIsTableExists.Value;
        }

        public override void LoadDataSources()
        {
        }

        protected override I_Common GetCommon()
        {
            return vrcCommon;
        }
    }
}
