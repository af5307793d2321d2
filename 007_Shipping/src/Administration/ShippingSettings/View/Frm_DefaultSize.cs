/*
 * Edits one ClE_DimensionParcel in a dialog. The constructor keeps the parcel, OnLoad has the
 * presenter fill this view and then pushes the view's values into the embedded UC_DefaultSize, and
 * Save has the control take its values before handing the same parcel to the presenter. The
 * I_DefaultSize properties pass straight through to the control, so the presenter reads and writes
 * the editors through them.
 */
namespace Shipping.Administration.ShippingSettings.View
{
    using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
    using elmeTia.Controls.BaseForms.View;
    using Interface;
    using System;
    using System.Windows.Forms;
    using Context;
    using Presenter;

    public partial class Frm_DefaultSize : Frm_BaseForm, I_DefaultSize
    {
        /// <summary>
        /// The same instance is handed to FillParcel on load and to Save, so both presenter calls
        /// work on the caller's parcel.
        /// </summary>
        private ClE_DimensionParcel vrcCurrentParcel;

        public Frm_DefaultSize(ClE_DimensionParcel vrpCurrentParcel) : base()
        {
            InitializeComponent();
            vrcCurrentParcel = vrpCurrentParcel;
        }

        /// <summary>
        /// Registers one critical rule on the form. It fires when the control's Validation returns
        /// false, that is, when length, width, height or weight is zero or empty.
        /// </summary>
        protected override I_BaseErrorProvider<Control> CreateValidation()
        {
            return
                new Cl_ErrorProvider()
                .AddValidation(this, () => !vruDefaultSizes.Validation()
                , "Nie podano wszystkich wymiarów."
                , E_ErrorType.Critical
                , false
                );
        }

        /// <summary>
        /// GetValues runs first so the control's values are taken before the presenter saves the
        /// parcel. base.Save runs only after that.
        /// </summary>
        protected override void Save()
        {
            vruDefaultSizes.GetValues();
            Presenter.Save(vrcCurrentParcel);
            base.Save();
        }

        protected override elmeTia.Controls.BaseForms.Presenter.ClP_BaseForm CreatePresenter()
        {
            return new ClP_DefaultSize(this);
        }

        /// <summary>
        /// Casts the base presenter field. It is a ClP_DefaultSize because CreatePresenter builds
        /// one.
        /// </summary>
        private ClP_DefaultSize Presenter { get { return vrcPresenter as ClP_DefaultSize; } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // FillParcel runs before SetValues, so SetValues receives the values left in the view
            // properties, in weight, length, width, height order.
            Presenter.FillParcel(vrcCurrentParcel);
            vruDefaultSizes.SetValues(ParcelWeight, ParcelLength, ParcelWidth, ParcelHeight);
        }

        public bool Validate { get; set; }
        /// <summary>
        /// Each dimension getter uses Convert.ToDecimal on the control's value, so an empty (null)
        /// field reads as 0 instead of throwing.
        /// </summary>
        public decimal ParcelLength
        {
            get { return Convert.ToDecimal(vruDefaultSizes.Length); }

            set { vruDefaultSizes.Length = value; }
        }
        public decimal ParcelWidth
        {
            get { return Convert.ToDecimal(vruDefaultSizes.Width); }

            set { vruDefaultSizes.Width = value; }
        }
        public decimal ParcelHeight
        {
            get { return Convert.ToDecimal(vruDefaultSizes.ParcelHeight); }

            set { vruDefaultSizes.ParcelHeight = value; }
        }
        public decimal ParcelWeight
        {
            get { return Convert.ToDecimal(vruDefaultSizes.Weight); }

            set { vruDefaultSizes.Weight = value; }
        }
        public bool ParcelDefault
        {
            get { return vruDefaultSizes.Default; }

            set { vruDefaultSizes.Default = value; }
        }

        public string ParcelDescription
        {
            get { return vruDefaultSizes.ParcelDescription; }

            set { vruDefaultSizes.ParcelDescription = value; }
        }
    }
}
