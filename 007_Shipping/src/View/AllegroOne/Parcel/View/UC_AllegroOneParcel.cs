/*
 * User control for an AllegroOne parcel's package type, weight and dimensions. On load it copies
 * the parcel's weight and type into the editors and has the presenter fill the type list through
 * ParcelTypeList. If the parcel has no type, it then takes the first list entry. The size
 * properties read and write the editors directly, and a link fills all four size editors from a
 * picked dimension set.
 */
using DevExpress.XtraEditors;
using Shipping.Administration.ShippingSettings;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Application.Shared.Parcel.DTO;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Utilities;
using Shipping.View.AllegroOne.Parcel.Interface;
using Shipping.View.AllegroOne.Parcel.Presenter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Shipping.View.AllegroOne.Parcel.View
{
    public partial class UC_AllegroOneParcel : UserControl, I_AllegroOneParcel, I_Size
    {
        ClP_AllegroOneParcel vrcPresenter;
        /// <summary>
        /// The parcel record the control was built for. OnLoad reads from it and writes the default
        /// package type back to it.
        /// </summary>
        tb_cur_Parcel vrcParcel;

        public UC_AllegroOneParcel(tb_cur_Parcel vrpParcel) : base()
        {
            InitializeComponent();

            this.vrcParcel = vrpParcel;

            vrcPresenter = new Presenter.ClP_AllegroOneParcel(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Only weight and type come from the parcel, so the length, width and height editors
            // stay empty here.
            this.Weight = vrcParcel.par_weight;
            this.SelectedPackageType = vrcParcel.par_packagetype;

            vrcPresenter.LoadPackageType();

            // The default is written only to the parcel, not the editor, so the lookup still shows
            // its null text. An empty or unset type list leaves the parcel's type null.
            if (!vrcParcel.par_packagetype.HasValue)
            {
                vrcParcel.par_packagetype = this.ParcelTypeList?.FirstOrDefault()?.Id;
            } 
        }

        #region I_AllegroOneParcel Members

        public decimal? Weight
        {
            get
            {
                // Convert.ToDecimal returns 0 for a null EditValue, so this getter and the other
                // size getters give 0, not null, for an empty editor.
                return Convert.ToDecimal(frdecWeightUPS.EditValue);
            }
            set
            {
                frdecWeightUPS.EditValue = value;
            }
        }

        public decimal? ParcelHeight
        {
            get
            {
                return Convert.ToDecimal(frdecHeightUPS.EditValue);
            }
            set
            {
                frdecHeightUPS.EditValue = value;
            }
        }

        /// <summary>
        /// Implemented explicitly so it doesn't clash with the integer Width that UserControl
        /// already has. It can only be reached through an I_Size reference.
        /// </summary>
        decimal? I_Size.Width
        {
            get
            {
                return Convert.ToDecimal(frdecWidthUPS.EditValue);
            }
            set
            {
                frdecWidthUPS.EditValue = value;
            }
        }

        public decimal? Length
        {
            get
            {
                return Convert.ToDecimal(frdecLengthUPS.EditValue);
            }
            set
            {
                frdecLengthUPS.EditValue = value;
            }
        }

        public int? SelectedPackageType
        {
            get
            {
                // An empty lookup gives 0 here rather than null, because Convert.ToInt32 maps null
                // to 0.
                return Convert.ToInt32(frintPackageTypeAllegroOne.EditValue);
            }
            set
            {
                frintPackageTypeAllegroOne.EditValue = value;
            }
        }

        /// <summary>
        /// Writes 0 for any missing argument. For example, weight 2.5 with no length, width or
        /// height sets the editors to 2.5, 0, 0 and 0.
        /// </summary>
        public void SetValues(decimal? vrpWeight, decimal? vrpLength, decimal? vrpWidth, decimal? vrpHeight)
        {
            frdecHeightUPS.EditValue = vrpHeight.HasValue ? vrpHeight.Value : 0;
            frdecWeightUPS.EditValue = vrpWeight.HasValue ? vrpWeight.Value : 0;
            frdecLengthUPS.EditValue = vrpLength.HasValue ? vrpLength.Value : 0;
            frdecWidthUPS.EditValue = vrpWidth.HasValue ? vrpWidth.Value : 0;
        }

        public void GetValues()
        {
        }

        public IEnumerable<Cl_DictionaryObject> ParcelTypeList
        {
            get
            {
                // Returns null until the presenter assigns a list, because the designer sets the
                // data source to a Type, which is not an IEnumerable of dictionary objects.
                return bsPackageType.DataSource as IEnumerable<Cl_DictionaryObject>;
            }
            set
            {
                bsPackageType.DataSource = value;
            }
        }

        #endregion I_AllegroOneParcel Members

        #region Events

        private void lblChooseParcelDimension_Click(object sender, EventArgs e)
        {
            Cl_ListWithParcelDimensionOpener instance = new Cl_ListWithParcelDimensionOpener();
            ClE_DimensionParcel vrlist = instance.GetParcelDimension();

            // A null result leaves all four editors unchanged.
            if (vrlist != null)
            {
                this.SetValues(vrlist.cdp_Weight, vrlist.cdp_Length, vrlist.cdp_Width, vrlist.cdp_Height);
            }
        }

        #endregion Events
    }
}
