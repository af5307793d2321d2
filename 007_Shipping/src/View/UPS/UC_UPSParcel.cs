/*
 * Edits one UPS parcel's package type, dimensions, weight and value on a DevExpress user control.
 * The public constructor takes the package type and parcel type from the parcel record. On Load,
 * the presenter fills the package-type list, a starting type is chosen, and the value editor is
 * filled from the record. Choosing some package types locks the length, width and height editors
 * to preset sizes. Callers push dimensions in through SetValues and must call GetValues before
 * reading Weight, Length, Width, ParcelHeight or SelectedPackageType.
 */
namespace Shipping.View.UPS
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    using Shipping.Context;
    using Shipping.Interface;
    using Shipping.View.UPS.Interface;
    using Shipping.View.UPS.Presenter;
    using ShippingCommon;
    using Cl_Utilities = elmeTia.Controls.Utilities.Cl_Utilities;
    using Shipping.Administration.ShippingSettings;


    internal partial class UC_UPSParcel : XtraUserControl, I_Size, I_UPSParcel
    {
        #region --DataMembers--
        /// <summary>
        /// Built around this control in the protected constructor; Load calls its LoadPackageType
        /// to supply the lookup's items.
        /// </summary>
        private ClP_UPSParcel vrcPresenter;
        /// <summary>
        /// Only the public constructor sets this. FillParcel reads it on Load outside design mode.
        /// </summary>
        private tb_cur_ParcelUPS vrcParcel;
        #endregion

        #region --Constructors--
        /// <summary>
        /// Builds the designer controls before the presenter. The public constructor chains here,
        /// so the controls exist before its property assignments run.
        /// </summary>
        protected UC_UPSParcel()
        {
            InitializeComponent();
            this.vrcPresenter = new ClP_UPSParcel(this);
        }

        public UC_UPSParcel(tb_cur_ParcelUPS vrpParcel)
            : this()
        {
            this.vrcParcel = vrpParcel;
            this.SelectedPackageType = this.vrcParcel.par_packagetype;
            this.ParcelType = this.vrcParcel.par_type;
        }
        #endregion

        #region --Overrides--
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // base.OnLoad raises Load, so UC_UPSSize_Load has already run when this line enables
            // or keeps disabled the size-picker link that the designer starts disabled.
            this.lblChooseParcelDimension.Enabled = Cl_Common.ShippingParameters.UseDefaultParcelSize;
        }
        #endregion

        #region --Private methods--
        private void FillParcel()
        {
            // Example: with auto-calculation on, a declared value of 0 and par_value of 150, the
            // editor shows 150. A declared value of 80 shows 80. A null par_value counts as 0, so
            // the declared value is shown.
            if (Cl_Common.ShippingParameters.AutoCalculatePackagesValueUPS
                && this.vrcParcel.eup_DeclaredValue == decimal.Zero && (this.vrcParcel.par_value ?? default(decimal)) != default(decimal))
            {
                this.frdecValueUPS.EditValue = this.vrcParcel.par_value ?? default(decimal);
            }
            else
            {
                this.frdecValueUPS.EditValue = this.vrcParcel.eup_DeclaredValue;
            }
        }
        #endregion

        #region --Events--
        private void UC_UPSSize_Load(object sender, EventArgs e)
        {
            if (!Cl_Utilities.IsInDesignMode())
            {
                // The list is loaded before EditValue is set so the lookup can match the id
                // against its items.
                this.vrcPresenter.LoadPackageType();
                // Priority: a stored type above 0 wins. Otherwise the configured default applies
                // only when the parcel type equals the configured UPS parcel type. Otherwise the
                // lookup stays empty and shows its null text.
                if (this.SelectedPackageType != null && this.SelectedPackageType > 0)
                {
                    // Setting EditValue raises EditValueChanged, which may lock and preset the
                    // dimension editors.
                    this.frintPackageTypeUPS.EditValue = this.SelectedPackageType;
                }
                else if ((int)Cl_Common.ShippingParameters.UPS_ParcelType == this.ParcelType)
                {
                    this.frintPackageTypeUPS.EditValue = Cl_Common.ShippingParameters.UPSDefaultPackageType;
                }
                
                this.FillParcel();
            }
        }

        private void frdecValue_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The Delete button clears the value to null. The editor allows null input, so it
            // shows its null text, and ParcelValue then returns null.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                this.frdecValueUPS.EditValue = null;
            }
        }

        private void frintPackageTypeUPS_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Parcel types 0 and 1 keep all dimensions editable. For other types, package ids
                // 2 to 5 lock length, width and height to presets; for example, id 3 gives 97 × 19
                // × 16.5. Weight is never locked. Convert.ToInt32 of a null EditValue gives 0,
                // which falls to the unlocking branch.
                if (this.ParcelType != 1 && this.ParcelType != 0)
                {
                    if (Convert.ToInt32(this.frintPackageTypeUPS.EditValue) == 2)//Envelope
                    {
                        this.frdecLengthUPS.Enabled = false;
                        this.frdecLengthUPS.EditValue = 32.5m;
                        this.frdecWidthUPS.Enabled = false;
                        this.frdecWidthUPS.EditValue = 40.8m;
                        this.frdecHeightUPS.Enabled = false;
                        this.frdecHeightUPS.EditValue = 1m;
                    }
                    else if (Convert.ToInt32(this.frintPackageTypeUPS.EditValue) == 3)//Tube
                    {
                        this.frdecLengthUPS.Enabled = false;
                        this.frdecLengthUPS.EditValue = 97m;
                        this.frdecWidthUPS.Enabled = false;
                        this.frdecWidthUPS.EditValue = 19m;
                        this.frdecHeightUPS.Enabled = false;
                        this.frdecHeightUPS.EditValue = 16.5m;
                    }
                    else if (Convert.ToInt32(this.frintPackageTypeUPS.EditValue) == 4)//10KG Box
                    {
                        this.frdecLengthUPS.Enabled = false;
                        this.frdecLengthUPS.EditValue = 31.5m;
                        this.frdecWidthUPS.Enabled = false;
                        this.frdecWidthUPS.EditValue = 9.5m;
                        this.frdecHeightUPS.Enabled = false;
                        this.frdecHeightUPS.EditValue = 46m;
                    }
                    else if (Convert.ToInt32(this.frintPackageTypeUPS.EditValue) == 5)//25KG box
                    {
                        this.frdecLengthUPS.Enabled = false;
                        this.frdecLengthUPS.EditValue = 24m;
                        this.frdecWidthUPS.Enabled = false;
                        this.frdecWidthUPS.EditValue = 33.5m;
                        this.frdecHeightUPS.Enabled = false;
                        this.frdecHeightUPS.EditValue = 1m;
                    }
                    else
                    {
                        // Unlocking keeps whatever values the editors already hold, including
                        // earlier presets.
                        this.frdecLengthUPS.Enabled = true;
                        this.frdecWidthUPS.Enabled = true;
                        this.frdecHeightUPS.Enabled = true;
                    }
                }
                else
                {
                    this.frdecLengthUPS.Enabled = true;
                    this.frdecWidthUPS.Enabled = true;
                    this.frdecHeightUPS.Enabled = true;
                }
            }
            catch (Exception eX)
            {
                // A failed conversion of EditValue is logged, and the editors keep their current
                // state.
                Cl_Common.Log.HandleException(eX);
            }
        }
        #endregion

        #region --Interfejs--

        public IEnumerable<tb_dic_Value> PackageTypeDataSource
        {
            get
            {
                // Returns null in design mode. Otherwise it casts whatever the presenter assigned.
                return (!Cl_Utilities.IsInDesignMode()) ? (IEnumerable<tb_dic_Value>)this.bsPackagingType.DataSource : null;
            }
            set
            {
                this.bsPackagingType.DataSource = value;
            }
        }

        public int? SelectedPackageType { get; set; }

        public Int16 ParcelType { get; set; }

        public decimal? ParcelValue
        {
            get
            {
                // Unboxes the editor value, so this is null after the Delete button clears it.
                return (decimal?)this.frdecValueUPS.EditValue;
            }
        }
        

        public decimal? Weight { get; set; }

        public decimal? ParcelHeight { get; set; }

        public decimal? Width { get; set; }

        public decimal? Length { get; set; }

        public void SetValues(decimal? vrpWeight, decimal? vrpLength, decimal? vrpWidth, decimal? vrpHeight)
        {
            // Null arguments become 0, so these editors never receive null from here.
            this.frdecHeightUPS.EditValue = vrpHeight ?? 0;
            this.frdecLengthUPS.EditValue = vrpLength ?? 0;
            this.frdecWeightUPS.EditValue = vrpWeight ?? 0;
            this.frdecWidthUPS.EditValue = vrpWidth ?? 0;
        }
        
        public void GetValues()
        {
            // Convert.ToDecimal turns a null EditValue into 0. SelectedPackageType becomes null
            // when no package type is chosen.
            this.Weight = Convert.ToDecimal(this.frdecWeightUPS.EditValue);
            this.Length = Convert.ToDecimal(this.frdecLengthUPS.EditValue);
            this.Width = Convert.ToDecimal(this.frdecWidthUPS.EditValue);
            this.ParcelHeight = Convert.ToDecimal(this.frdecHeightUPS.EditValue);
            this.SelectedPackageType = (int?)this.frintPackageTypeUPS.EditValue;
        }
        #endregion

        private void lblChooseParcelDimension_Click(object sender, EventArgs e)
        {
            // A null result leaves the editors unchanged. Otherwise all four values, weight
            // included, overwrite the editors, even locked ones.
            var clListOpenerWithParcelDimension = new Cl_ListWithParcelDimensionOpener();
            ClE_DimensionParcel eventParcel = clListOpenerWithParcelDimension.GetParcelDimension();
            if (eventParcel != null)
            {
                this.SetValues(eventParcel.cdp_Weight, eventParcel.cdp_Length, eventParcel.cdp_Width, eventParcel.cdp_Height);
            }
        }
    }
}
