/*
 * Adds a blue underlined label above the inherited size editors; clicking it opens a parcel
 * dimension list through Cl_ListWithParcelDimensionOpener and copies the returned weight, length,
 * width and height into the editors via SetValues.
 */
namespace Shipping.View
{
    using System;
    using Shipping.Administration.ShippingSettings;
    using Shipping.Context;
    using Shipping.Interface;
    using DevExpress.XtraEditors;
    using System.Windows.Forms;

    /// <summary>
    /// Control wymiarów paczki z możliwością wybory z listy
    /// </summary>
    public partial class UC_SizeWithPossibilityChoose : UC_Size
    {
        #region Constructors

        public UC_SizeWithPossibilityChoose()
            : base() {
            // Runs after the base constructor because it repositions the inherited editors and
            // labels, which must already exist.
            InitializeComponent();
        }

        #endregion


        #region Events

        private void lblChooseParcelDimension_Click(object sender, EventArgs e) {
            Cl_ListWithParcelDimensionOpener _listWithParcelDimensionOpener = new Cl_ListWithParcelDimensionOpener();

            ClE_DimensionParcel _parcelDimension = _listWithParcelDimensionOpener.GetParcelDimension();
            // A null result leaves the current values unchanged.
            if (_parcelDimension != null) { SetValues(_parcelDimension.cdp_Weight, _parcelDimension.cdp_Length, _parcelDimension.cdp_Width, _parcelDimension.cdp_Height); }
        }

        #endregion
    }
}
