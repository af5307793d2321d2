/*
 * Edits, for one courier type, how a pickup date is worked out: by subtracting business days from
 * the SO realization date, or by adding days to the shipment creation date with a cut-off hour.
 * The first read of Binder creates a parameter binder that ties five editors to shipping
 * parameters chosen by CourierType and loads their stored values into the controls. CourierType
 * must therefore be set before Binder is read and before OnLoad runs. The two checkbox handlers
 * enable or disable the editors and labels that belong to each option, and CreateValidation adds a
 * rule for the days editor.
 */
using elmeTia.Controls.Administration.PropertyBinder;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.Utilities;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Administration.Interface;
using ShippingCommon;
using System;
using System.Windows.Forms;
using Shipping.Properties;

namespace Shipping.Administration
{
    using Resources = Shipping.Properties.Resources;
    public partial class UC_PickUpDate : UC_Base, I_Error
    {
        #region Atrybuty

        /// <summary>
        /// Stays null until Binder is first read, then holds the same binder for the life of the
        /// control.
        /// </summary>
        private I_Bindable<Control> vrcBinder;

        #endregion

        #region Właściwości

        /// <summary>
        /// Selects which courier's parameters CreateBinder binds and OnLoad reads, so changing it
        /// after the first Binder read has no effect on the existing bindings.
        /// </summary>
        [System.ComponentModel.Category( "elmeTia" )]
        [System.ComponentModel.Description( "Wybór kuriera" )]
        [System.ComponentModel.Browsable( true )]
        public ECourierType CourierType { get; set; }

        private bool CalculatePickUpDateBySORealizationDate
        {
            // Convert.ToBoolean turns a null EditValue into false, so an unset checkbox reads as
            // unchecked.
            get => Convert.ToBoolean( frbitCalculatePickUpDateBySORealizationDate.EditValue );
            set => frbitCalculatePickUpDateBySORealizationDate.EditValue = value;
        }

        private bool CalculatePickUpDateByCreatedShipmentDateTime
        {
            get => Convert.ToBoolean( frbitCalculatePickUpDateByCreatedShipmentDateTime.EditValue );
            set => frbitCalculatePickUpDateByCreatedShipmentDateTime.EditValue = value;
        }

        private Int32 AddQuantityOfDaysToShipmentCreatedDate
        {
            // A null EditValue converts to 0.
            get => Convert.ToInt32( frintAddQuantityOfDaysToShipmentCreatedDate.EditValue );
            set => frintAddQuantityOfDaysToShipmentCreatedDate.EditValue = value;
        }

        private DateTime TimeAfterSetReceiveDateToNextBussinesDay
        {
            // A null EditValue converts to DateTime.MinValue; the editor shows only hours and
            // minutes.
            get => Convert.ToDateTime( frtxtTimeAfterSetReceiveDateToNextBussinesDay.EditValue );
            set => frtxtTimeAfterSetReceiveDateToNextBussinesDay.EditValue = value;
        }

        private Int32 MinusQuantityOfDaysFromSORealizationDate
        {
            // An empty editor converts to 0, which the validation in CreateValidation treats as no
            // days chosen.
            get => Convert.ToInt32( frintMinusQuantityOfDaysFromSORealizationDate.EditValue );
            set => frintMinusQuantityOfDaysFromSORealizationDate.EditValue = value;
        }

        #endregion

        #region Interfejs

        public UC_PickUpDate()
        {
            InitializeComponent();
        }

        #endregion

        #region Funkcje

        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );

            // In the designer no parameters are read, so the editor keeps the value set in
            // InitializeComponent.
            if( !Cl_Utilities.IsInDesignMode() )
            {
                // Replaces the designer's default time with the stored value for the current
                // courier.
                TimeAfterSetReceiveDateToNextBussinesDay = Cl_Common.ShippingParameters.GetTimeAfterSetReceiveDateToNextBussinesDayValue( CourierType );
            }
        }

        /// <summary>
        /// Utworzenie walidacji dla I_ErrorProvider
        /// </summary>
        /// <param name="vrpErrorProvider"></param>
        public void CreateValidation( Cl_ErrorProvider vrpErrorProvider )
        {
            // The lambda returns true when the input is wrong: for example, the checkbox is ticked
            // and the days editor is empty, so it reads 0 and the message is shown.
            vrpErrorProvider.AddValidation( frintMinusQuantityOfDaysFromSORealizationDate, () => CalculatePickUpDateBySORealizationDate && MinusQuantityOfDaysFromSORealizationDate == 0, Resources.QuantityOfDaysToCalculatePickupDateIsNotSelected );
        }

        private I_Bindable<Control> CreateBinder()
        {
            // This local shadows the field of the same name; Binder stores the returned object in
            // the field.
            Cl_ParameterBinder vrcBinder = new Cl_ParameterBinder( Cl_Common.ShippingParameters );

            // Each call pairs one editor with the parameter for the current CourierType.
            vrcBinder.Bind(frbitCalculatePickUpDateBySORealizationDate                  , Cl_Common.ShippingParameters.GetIfCalculatePickUpDate(CourierType)                          );
            vrcBinder.Bind(frintMinusQuantityOfDaysFromSORealizationDate                , Cl_Common.ShippingParameters.GetCalculatePickUpDateQuantityOfDays(CourierType)              );                
            vrcBinder.Bind(frbitCalculatePickUpDateByCreatedShipmentDateTime            , Cl_Common.ShippingParameters.GetCalculatePickUpDateByCreatedShipmentDateTime(CourierType)   );       
            vrcBinder.Bind(frintAddQuantityOfDaysToShipmentCreatedDate                  , Cl_Common.ShippingParameters.GetCalculatePickUpDateAddQuantityOfDaysToCreatedShipmentDate(CourierType)    );    
            vrcBinder.Bind(frtxtTimeAfterSetReceiveDateToNextBussinesDay                , Cl_Common.ShippingParameters.GetTimeAfterSetReceiveDateToNextBussinesDay(CourierType)    );

            return vrcBinder;
        }

        #endregion

        #region Zdarzenia

        private void frbitCalculatePickUpDateBySORealizationDate_CheckedChanged( object sender, EventArgs e )
        {
            // The chained assignment gives all three controls the checkbox's current state.
            lblSubstractQuantityOfDays.Enabled = frintMinusQuantityOfDaysFromSORealizationDate.Enabled = lblBusinessDay.Enabled = CalculatePickUpDateBySORealizationDate;
        }

        private void frbitCalculatePickUpDateByCreatedShipmentDateTime_CheckedChanged( object sender, EventArgs e )
        {

            frintAddQuantityOfDaysToShipmentCreatedDate.Enabled = frtxtTimeAfterSetReceiveDateToNextBussinesDay.Enabled = lblSetDateNextDay.Enabled = lblAfterHour.Enabled = lblAddDaysToShipmentCreatedDate.Enabled = lblAddBussinesDays.Enabled = CalculatePickUpDateByCreatedShipmentDateTime;
        }

        #endregion

        #region I_Bindable

        public I_Bindable<Control> Binder
        {
            get
            {
                // BindToControl runs only here, so stored values are loaded into the editors once.
                if( vrcBinder == null )
                {
                    vrcBinder = CreateBinder();
                    vrcBinder.BindToControl();
                }

                return vrcBinder;
            }
        }

        #endregion
    }
}
