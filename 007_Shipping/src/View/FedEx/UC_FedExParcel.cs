/*
 * Edits one FedEx parcel: the constructor stores the given parcel record and creates a presenter
 * that gets this control as its view. On Load, outside design mode, the presenter loads the
 * package types first, and then SetData fills the nonstandard flag and the package type from the
 * parcel. SetValues writes the dimensions into the editors, and the link label fills them from a
 * chosen entry. GetValues copies the editors back into plain properties, which stay stale until it
 * is called.
 */
using Shipping.Administration.ShippingSettings;
using Shipping.Context;
using Shipping.Interface;
using Shipping.View.FedEx.Interface;
using Shipping.View.FedEx.Presenter;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Shipping.View.FedEx
{
    internal partial class UC_FedExParcel : DevExpress.XtraEditors.XtraUserControl, I_FedExParcel, I_Size
    {
        tb_cur_Parcel vrcParcel;
        ClP_FedExParcel vrcPresenter;
        public UC_FedExParcel(tb_cur_Parcel vrpParcel)
        {
            InitializeComponent();
            vrcParcel = vrpParcel;
            vrcPresenter = new ClP_FedExParcel(this);
        }

        private void SetData()
        {
            this.Nonstandard = this.vrcParcel.par_nonstandard.GetValueOrDefault();
            // Convert.ToInt32 turns a null par_packagetype into 0, so both null and 0 fall back to
            // the default FedEx package type from the shipping parameters.
            this.SelectedPackageType = (Convert.ToInt32(vrcParcel.par_packagetype) != 0) ? vrcParcel.par_packagetype : ShippingCommon.Cl_Common.ShippingParameters.FedExPackageType;
        }

        public void SetValues(decimal? vrpWeight, decimal? vrpLength, decimal? vrpWidth, decimal? vrpHeight)
        {
            // A null argument shows as 0 in its editor; for example, SetValues(2.5m, null, null,
            // null) shows a weight of 2.500 and 0.00 for the sizes.
            this.frdecHeight.EditValue = vrpHeight ?? 0;
            this.frdecLength.EditValue = vrpLength ?? 0;
            this.frdecWeight.EditValue = vrpWeight ?? 0;
            this.frdecWidth.EditValue = vrpWidth ?? 0;
        }

        public void GetValues()
        {
            // Convert.ToDecimal returns 0 for an empty editor, so these properties are never null
            // after this call.
            this.Weight = Convert.ToDecimal(this.frdecWeight.EditValue);
            this.Length = Convert.ToDecimal(this.frdecLength.EditValue);
            this.Width = Convert.ToDecimal(this.frdecWidth.EditValue);
            this.ParcelHeight = Convert.ToDecimal(this.frdecHeight.EditValue);
            this.SelectedPackageType = (int?)this.frintPackageType.EditValue;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // base.OnLoad raises Load, so UC_FedExParcel_Load has already run when the label's
            // state is set here.
            this.lblChooseParcelDimension.Enabled = ShippingCommon.Cl_Common.ShippingParameters.UseDefaultParcelSize;
        }

        private void UC_FedExParcel_Load(object sender, EventArgs e)
        {
            if(!elmeTia.Controls.Utilities.Cl_Utilities.IsInDesignMode())
            {
                vrcPresenter.LoadPackageType();
                SetData();
            }
        }

        public bool Nonstandard
        {
            get
            {
                return this.frbitNonstandard.Checked;
            }
            set
            {
                this.frbitNonstandard.Checked = value;
            }
        }

        /// <summary>
        /// These are not bound to the editors; only GetValues sets them.
        /// </summary>
        public decimal? Weight { get; set; }
        public decimal? ParcelHeight { get; set; }

        public decimal? Width { get; set; }

        public decimal? Length { get; set; }


        public IEnumerable<tb_dic_Value> PackageTypeDataSource
        {
            get
            {
                return (IEnumerable<tb_dic_Value>)this.bsPackageType.DataSource;
            }
            set
            {
                this.bsPackageType.DataSource = value;
            }
        }

        public int? SelectedPackageType
        {
            get
            {
                if(this.frintPackageType.EditValue != null)
                {
                    // The unboxing cast needs EditValue to hold an int; any other boxed type
                    // throws.
                    return (int)this.frintPackageType.EditValue;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this.frintPackageType.EditValue = value;
            }
        }

        private void lblChooseParcelDimension_Click(object sender, EventArgs e)
        {
            var vrdParcelDimensionOpener = new Cl_ListWithParcelDimensionOpener();

            var vrdParcelDimension = vrdParcelDimensionOpener.GetParcelDimension();

            // Null means no size was chosen, so the editors keep their values.
            if(vrdParcelDimension != null)
            {
                this.SetValues(vrdParcelDimension.cdp_Weight, vrdParcelDimension.cdp_Length, vrdParcelDimension.cdp_Width, vrdParcelDimension.cdp_Height);
            }
        }
    }
}
