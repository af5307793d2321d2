/*
 * A WinForms user control for entering a parcel's package type, dimensions and weight. It builds a
 * ClP_ParcelDPD presenter over itself and exposes the editor values through properties. Picking
 * the Dox type locks the three size editors at fixed values, and Standard unlocks them. Any change
 * to the length, width, height or weight editor asks the presenter for a dimensional weight and
 * warns beside the weight editor when that exceeds the entered weight.
 */
using System;
using System.Windows.Forms;
using ShippingCommon;
using Shipping.Interface;
using Shipping.Utilities.DPD.Enumeration;
using Shipping.View.DPD.Interface;
using Shipping.View.DPD.Presenter;

namespace Shipping.View.DPD.View
{
    internal partial class UC_ParcelDPD : UserControl, I_ParcelDPD, I_Size
    {
        public UC_ParcelDPD()
        {
            InitializeComponent();
            // The presenter receives this control, so it is built only after InitializeComponent
            // has created the editors.
            vrcPresenter = CreatePresenter();
        }

        #region Methods

        public void GetValues()
        {
        }

        public void SetValues( decimal? vrpWeight, decimal? vrpLength, decimal? vrpWidth, decimal? vrpHeight )
        {
            // Null arguments become 0, so each editor shows zero rather than staying empty. Each
            // assignment fires packageSize_EditValueChanged, so the weight warning is recomputed
            // four times and ends up reflecting the state after Weight is set.
            Length = vrpLength.GetValueOrDefault();
            ParcelHeight = vrpHeight.GetValueOrDefault();
            Width = vrpWidth.GetValueOrDefault();
            Weight = vrpWeight.GetValueOrDefault();
        }

        protected override void OnLoad( EventArgs e )
        {
            // Exceptions from the base load or from reading the shared shipping parameters are
            // logged, not propagated.
            try
            {
                base.OnLoad( e );
                lblChooseParcelDimension.Enabled = Cl_Common.ShippingParameters.UseDefaultParcelSize;
            }
            catch( Exception vrpException )
            {
                Cl_Common.Log.HandleException( vrpException );
            }
        }

        private ClP_ParcelDPD CreatePresenter()
        {
            return new ClP_ParcelDPD( this );
        }

        #endregion

        #region Auto-generated code

        #region Fields

        private ClP_ParcelDPD vrcPresenter;

        #endregion

        #region Auto-generated methods

        private void frintPackageTypeLookUpEditDPD_EditValueChanged( object sender, EventArgs e )
        {
            try
            {
                // Only the Dox type locks the size editors; Standard unlocks them, and any other
                // value leaves them as they are. EditValue is null
                // before a type is picked; Convert.ToInt32 turns null into 0.
                if( Convert.ToInt32( frintPackageTypeLookUpEditDPD.EditValue ) == (int) E_DPDPackageType.Dox )
                {
                    frdecPackageLengthDPD.Enabled = false;
                    // Dox fixes the size at 34 x 24.5 x 0.01. The width and height editors use the
                    // N0 format, so they display 25 and 0 while holding 24.5 and 0.01.
                    frdecPackageLengthDPD.EditValue = 34m;
                    frdecPackageWidthDPD.Enabled = false;
                    frdecPackageWidthDPD.EditValue = 24.5m;
                    frdecPackageHeightDPD.Enabled = false;
                    frdecPackageHeightDPD.EditValue = 0.01m;
                }
                else if( Convert.ToInt32( frintPackageTypeLookUpEditDPD.EditValue ) == (int) E_DPDPackageType.Standard )
                {
                    frdecPackageLengthDPD.Enabled = true;
                    frdecPackageWidthDPD.Enabled = true;
                    frdecPackageHeightDPD.Enabled = true;
                }
            }
            catch( Exception vrpException )
            {
                Cl_Common.Log.HandleException( vrpException );
            }
        }

        #endregion

        #endregion

        #region Properties

        public int PackageTypeDPD
        {
            // Convert.ToInt32 turns a null EditValue into 0, so an empty selection reads as 0.
            get => Convert.ToInt32( frintPackageTypeLookUpEditDPD.EditValue );
            set => frintPackageTypeLookUpEditDPD.EditValue = value;
        }

        public decimal? ParcelHeight
        {
            // Convert.ToDecimal turns null into 0, so these getters never return null even though
            // the type is nullable; the setters do accept null.
            get => Convert.ToDecimal( frdecPackageHeightDPD.EditValue );
            set => frdecPackageHeightDPD.EditValue = value;
        }

        public decimal? Length
        {
            get => Convert.ToDecimal( frdecPackageLengthDPD.EditValue );
            set => frdecPackageLengthDPD.EditValue = value;
        }

        public decimal? Weight
        {
            get => Convert.ToDecimal( frdecPackageWeightDPD.EditValue );
            set => frdecPackageWeightDPD.EditValue = value;
        }

        public decimal? Width
        {
            get => Convert.ToDecimal( frdecPackageWidthDPD.EditValue );
            set => frdecPackageWidthDPD.EditValue = value;
        }

        #endregion

        private void lblChooseParcelDimension_Click( object sender, EventArgs e )
        {
            vrcPresenter.GetParcelDimension();
        }

        private void packageSize_EditValueChanged( object sender, EventArgs e )
        {
            // Earlier warnings are cleared first, so the warning disappears once the weights
            // agree.
            epvError.ClearErrors();

            var dimensionalWeight = Math.Round( vrcPresenter.CalculateParcelDimensionalWeight(), 2 );

            // For example, a presenter result of 12.347 rounds to 12.35; with an entered weight of
            // 10 the warning is shown, and with 12.35 it is not.
            if( dimensionalWeight > Weight )
            {
                var stringBuilder = new System.Text.StringBuilder();
                stringBuilder.AppendLine( "Waga gabarytowa: " + dimensionalWeight + "kg." );
                stringBuilder.AppendLine( "Dla tych wymiarów waga gabarytowa jest większa niż podana waga." );
                
                epvError.SetError( frdecPackageWeightDPD, stringBuilder.ToString() );
                epvError.SetErrorType( frdecPackageWeightDPD, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning );
                epvError.SetIconAlignment( frdecPackageWeightDPD, ErrorIconAlignment.MiddleRight );
            }

            // Applies the cleared or newly set error to the display.
            epvError.RefreshControls();
        }
    }
}
