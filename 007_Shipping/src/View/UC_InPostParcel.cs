/*
 * Shows one parcel's package size and its length, width, height and weight, and exchanges them
 * with a presenter through the I_InPostParcel interface. On load, outside design mode, it asks the
 * presenter to load package types. SetData then picks the starting size, and SetInPostControls
 * enables or hides editors by parcel type. Choosing a size fills in preset dimensions, and the
 * link label opens a picker whose result replaces all four values. GetValues copies the editor
 * contents into the public properties for the caller to read.
 */
using Shipping.Application.Shared.InPost.Parcel.Enumeration;
using Shipping.Context;
using Shipping.Interface;
using Shipping.View.InPost.Interface;
using Shipping.View.InPost.Presenter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Shipping.View
{
    internal partial class UC_InPostParcel : DevExpress.XtraEditors.XtraUserControl, I_InPostParcel, I_Size
    {
        private tb_cur_Parcel vrcParcel;
        private short? vrcParcelType;
        private ClP_InPostParcel vrcPresenter;
        private EInPostParcelType vrcShipmentType;

        /// <summary>
        /// The parcel is read during Load, on every size change and in SetInPostControls, so it
        /// must be non-null by the time the control loads.
        /// </summary>
        public UC_InPostParcel(tb_cur_Parcel vrpParcel, short? vrpParcelType)
        {
            InitializeComponent();

            vrcParcel = vrpParcel;
            vrcParcelType = vrpParcelType;
            vrcPresenter = new ClP_InPostParcel(this);
        }

        /// <summary>
        /// A stored package type always wins. Otherwise the configured default size is chosen only
        /// when ShipmentType equals the configured InPost parcel type, and the selection is cleared
        /// in every other case. ShipmentType must therefore be set before Load.
        /// </summary>
        private void SetData()
        {
            if (vrcParcel.par_packagetype != null)
                SelectedPackageType = vrcParcel.par_packagetype;
            else
            {
                if (vrcShipmentType == ShippingCommon.Cl_Common.ShippingParameters.InPostParcelType)
                    SelectedPackageType = ShippingCommon.Cl_Common.ShippingParameters.InPostDefaultParcelDimension;
                else
                    SelectedPackageType = null;
            }
        }

        public decimal? Weight { get; set; }

        public decimal? ParcelHeight { get; set; }

        public decimal? Width { get; set; }

        public decimal? Length { get; set; }

        /// <summary>
        /// Null arguments become 0, so the editors show 0.00 rather than staying empty.
        /// </summary>
        public void SetValues(decimal? vrpWeight, decimal? vrpLength, decimal? vrpWidth, decimal? vrpHeight)
        {
            frdecHeight.EditValue = vrpHeight ?? default(decimal);
            frdecLength.EditValue = vrpLength ?? default(decimal);
            frdecWeight.EditValue = vrpWeight ?? default(decimal);
            frdecWidth.EditValue = vrpWidth ?? default(decimal);
        }

        /// <summary>
        /// Convert.ToDecimal turns a null EditValue into 0, so these four properties are never null
        /// after this call.
        /// </summary>
        public void GetValues()
        {
            Weight = Convert.ToDecimal(frdecWeight.EditValue);
            Length = Convert.ToDecimal(frdecLength.EditValue);
            Width = Convert.ToDecimal(frdecWidth.EditValue);
            ParcelHeight = Convert.ToDecimal(frdecHeight.EditValue);

            SelectedPackageType = (int?)(frintPackageType.EditValue);
        }

        public int? SelectedPackageType
        {
            get
            {
                return frintPackageType.EditValue != null ? (int)frintPackageType.EditValue : (int?)null;
            }
            set
            {
                frintPackageType.EditValue = value;
            }
        }

        public IEnumerable<Utilities.Cl_DictionaryObject> ParcelTypeList
        {
            get { return bsPackageType.DataSource as IEnumerable<Utilities.Cl_DictionaryObject>; }
            set { bsPackageType.DataSource = value; }
        }

        public EInPostParcelType ShipmentType
        {
            get { return vrcShipmentType; }
            set { vrcShipmentType = value; }
        }

        /// <summary>
        /// The order matters. Package types must be loaded before SetData selects one of them, and
        /// SetInPostControls tests ParcelTypeList, which is only meaningful after loading.
        /// </summary>
        private void UC_InPostParcel_Load(object sender, EventArgs e)
        {
            if (!elmeTia.Controls.Utilities.Cl_Utilities.IsInDesignMode())
            {
                vrcPresenter.LoadPackageType();
                SetData();
                SetInPostControls();
            }
        }

        private void frintPackageType_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 of a null EditValue gives 0, and any value that matches no case
            // leaves the editors unchanged. For example, medium fills 19 x 38 x 64, and a stored
            // weight of 2.5 shows as 2.500. Because SetData assigns the selection during Load,
            // this handler can also run then and overwrite values set earlier through SetValues.
            switch ((EInPostParcelDimensionType)Convert.ToInt32(frintPackageType.EditValue))
            {
                case EInPostParcelDimensionType.small:
                    frdecLength.EditValue = 8;
                    frdecWidth.EditValue = 38;
                    frdecHeight.EditValue = 64;
                    frdecWeight.EditValue = vrcParcel.par_weight ?? default(decimal);
                    break;

                case EInPostParcelDimensionType.medium:
                    frdecLength.EditValue = 19;
                    frdecWidth.EditValue = 38;
                    frdecHeight.EditValue = 64;
                    frdecWeight.EditValue = vrcParcel.par_weight ?? default(decimal);
                    break;

                case EInPostParcelDimensionType.large:
                    frdecLength.EditValue = 41;
                    frdecWidth.EditValue = 38;
                    frdecHeight.EditValue = 64;
                    frdecWeight.EditValue = vrcParcel.par_weight ?? default(decimal);
                    break;

                // The palette overwrites weight with a fixed value; A, B and C keep the parcel's
                // stored weight, or 0 when it has none.
                case EInPostParcelDimensionType.palette:
                    frdecLength.EditValue = 120;
                    frdecWidth.EditValue = 80;
                    frdecHeight.EditValue = 180;
                    frdecWeight.EditValue = 800;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The designer creates the four editors disabled. Only InPost courier parcel types enable
        /// them and show the picker link.
        /// </summary>
        private void SetInPostControls()
        {
            Utilities.InPost.Cl_InPostCourierTypeHelper vrlInPostHelper = new Utilities.InPost.Cl_InPostCourierTypeHelper();

            if (vrlInPostHelper.CheckIfInPostCourier(vrcParcel.par_type))
            {
                frdecHeight.Enabled = true;
                frdecLength.Enabled = true;
                frdecWeight.Enabled = true;
                frdecWidth.Enabled = true;
                lblChooseParcelDimension.Visible = true;
            }
            else
            {
                lblChooseParcelDimension.Visible = false;
            }

            // An empty size list forces size 5 and locks the lookup, which overrides the link
            // visibility set just above.
            if (!ParcelTypeList.Any())
            {
                SelectedPackageType = 5;
                frintPackageType.Enabled = false;
                lblChooseParcelDimension.Visible = false;
            }
        }

        /// <summary>
        /// A null result means nothing was picked, so the values stay untouched. Otherwise the
        /// picked dimensions replace all four editors, while the size selection stays as it is.
        /// </summary>
        private void lblChooseParcelDimension_Click(object sender, EventArgs e)
        {
            Administration.ShippingSettings.Cl_ListWithParcelDimensionOpener vrlWindow = new Administration.ShippingSettings.Cl_ListWithParcelDimensionOpener();

            var vrlResult = vrlWindow.GetParcelDimension();

            if (vrlResult != null)
            {
                SetValues(vrlResult.cdp_Weight, vrlResult.cdp_Length, vrlResult.cdp_Width, vrlResult.cdp_Height);
            }
        }
    }
}
