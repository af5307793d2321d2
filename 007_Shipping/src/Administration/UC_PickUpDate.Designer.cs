using System;

namespace Shipping.Administration
{
    partial class UC_PickUpDate
    {
        private System.ComponentModel.IContainer components = null;

        #region Okna SSF

        private DevExpress.XtraEditors.GroupControl gpcPickupDate;
        private DevExpress.XtraEditors.LabelControl lblBusinessDay;
        protected DevExpress.XtraEditors.CalcEdit frintMinusQuantityOfDaysFromSORealizationDate;
        private DevExpress.XtraEditors.LabelControl lblSubstractQuantityOfDays;
        private DevExpress.XtraEditors.LabelControl lblAfterHour;
        private DevExpress.XtraEditors.LabelControl lblAddDaysToShipmentCreatedDate;
        private DevExpress.XtraEditors.CalcEdit frintAddQuantityOfDaysToShipmentCreatedDate;
        private DevExpress.XtraEditors.LabelControl lblAddBussinesDays;
        private DevExpress.XtraEditors.TimeEdit frtxtTimeAfterSetReceiveDateToNextBussinesDay;
        private DevExpress.XtraEditors.LabelControl lblSetDateNextDay;
        private DevExpress.XtraEditors.CheckEdit frbitCalculatePickUpDateByCreatedShipmentDateTime;
        private DevExpress.XtraEditors.CheckEdit frbitCalculatePickUpDateBySORealizationDate;

        #endregion

        #region Metody generowane przez Projektanta składników

        /// <summary>
        /// Zwolnij wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałszywe w przeciwnym wypadku.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.gpcPickupDate = new DevExpress.XtraEditors.GroupControl();
            this.frbitCalculatePickUpDateByCreatedShipmentDateTime = new DevExpress.XtraEditors.CheckEdit();
            this.frbitCalculatePickUpDateBySORealizationDate = new DevExpress.XtraEditors.CheckEdit();
            this.lblSetDateNextDay = new DevExpress.XtraEditors.LabelControl();
            this.frtxtTimeAfterSetReceiveDateToNextBussinesDay = new DevExpress.XtraEditors.TimeEdit();
            this.lblAddBussinesDays = new DevExpress.XtraEditors.LabelControl();
            this.frintAddQuantityOfDaysToShipmentCreatedDate = new DevExpress.XtraEditors.CalcEdit();
            this.lblAfterHour = new DevExpress.XtraEditors.LabelControl();
            this.lblAddDaysToShipmentCreatedDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBusinessDay = new DevExpress.XtraEditors.LabelControl();
            this.frintMinusQuantityOfDaysFromSORealizationDate = new DevExpress.XtraEditors.CalcEdit();
            this.lblSubstractQuantityOfDays = new DevExpress.XtraEditors.LabelControl();
            ( (System.ComponentModel.ISupportInitialize)( this.gpcPickupDate ) ).BeginInit();
            this.gpcPickupDate.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.frbitCalculatePickUpDateByCreatedShipmentDateTime.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.frbitCalculatePickUpDateBySORealizationDate.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.frtxtTimeAfterSetReceiveDateToNextBussinesDay.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.frintAddQuantityOfDaysToShipmentCreatedDate.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.frintMinusQuantityOfDaysFromSORealizationDate.Properties ) ).BeginInit();
            this.SuspendLayout();
            // 
            // gpcPickupDate
            // 
            this.gpcPickupDate.Controls.Add( this.frbitCalculatePickUpDateByCreatedShipmentDateTime );
            this.gpcPickupDate.Controls.Add( this.frbitCalculatePickUpDateBySORealizationDate );
            this.gpcPickupDate.Controls.Add( this.lblSetDateNextDay );
            this.gpcPickupDate.Controls.Add( this.frtxtTimeAfterSetReceiveDateToNextBussinesDay );
            this.gpcPickupDate.Controls.Add( this.lblAddBussinesDays );
            this.gpcPickupDate.Controls.Add( this.frintAddQuantityOfDaysToShipmentCreatedDate );
            this.gpcPickupDate.Controls.Add( this.lblAfterHour );
            this.gpcPickupDate.Controls.Add( this.lblAddDaysToShipmentCreatedDate );
            this.gpcPickupDate.Controls.Add( this.lblBusinessDay );
            this.gpcPickupDate.Controls.Add( this.frintMinusQuantityOfDaysFromSORealizationDate );
            this.gpcPickupDate.Controls.Add( this.lblSubstractQuantityOfDays );
            this.gpcPickupDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcPickupDate.Location = new System.Drawing.Point( 0, 0 );
            this.gpcPickupDate.Margin = new System.Windows.Forms.Padding( 0 );
            this.gpcPickupDate.Name = "gpcPickupDate";
            this.gpcPickupDate.Size = new System.Drawing.Size( 417, 180 );
            this.gpcPickupDate.TabIndex = 1;
            this.gpcPickupDate.Text = "Opcje odbioru";
            // 
            // frbitCalculatePickUpDateByCreatedShipmentDateTime
            // 
            this.frbitCalculatePickUpDateByCreatedShipmentDateTime.Location = new System.Drawing.Point( 17, 91 );
            this.frbitCalculatePickUpDateByCreatedShipmentDateTime.Name = "frbitCalculatePickUpDateByCreatedShipmentDateTime";
            this.frbitCalculatePickUpDateByCreatedShipmentDateTime.Properties.Caption = "Obliczaj datę odbioru wg daty i godziny utworzenia przesyłki";
            this.frbitCalculatePickUpDateByCreatedShipmentDateTime.Size = new System.Drawing.Size( 314, 19 );
            this.frbitCalculatePickUpDateByCreatedShipmentDateTime.TabIndex = 24;
            this.frbitCalculatePickUpDateByCreatedShipmentDateTime.CheckedChanged += new System.EventHandler( this.frbitCalculatePickUpDateByCreatedShipmentDateTime_CheckedChanged );
            // 
            // frbitCalculatePickUpDateBySORealizationDate
            // 
            this.frbitCalculatePickUpDateBySORealizationDate.Location = new System.Drawing.Point( 17, 31 );
            this.frbitCalculatePickUpDateBySORealizationDate.Name = "frbitCalculatePickUpDateBySORealizationDate";
            this.frbitCalculatePickUpDateBySORealizationDate.Properties.Caption = "Obliczaj date odbioru dla przesyłek utworzonych z ZK";
            this.frbitCalculatePickUpDateBySORealizationDate.Size = new System.Drawing.Size( 288, 19 );
            this.frbitCalculatePickUpDateBySORealizationDate.TabIndex = 23;
            this.frbitCalculatePickUpDateBySORealizationDate.CheckedChanged += new System.EventHandler( this.frbitCalculatePickUpDateBySORealizationDate_CheckedChanged );
            // 
            // lblSetDateNextDay
            // 
            this.lblSetDateNextDay.Enabled = false;
            this.lblSetDateNextDay.Location = new System.Drawing.Point( 166, 153 );
            this.lblSetDateNextDay.Name = "lblSetDateNextDay";
            this.lblSetDateNextDay.Size = new System.Drawing.Size( 181, 13 );
            this.lblSetDateNextDay.TabIndex = 22;
            this.lblSetDateNextDay.Text = "ustaw datę na przyszły dzień roboczy";
            // 
            // frtxtTimeAfterSetReceiveDateToNextBussinesDay
            // 
            this.frtxtTimeAfterSetReceiveDateToNextBussinesDay.EditValue = new DateTime( 2019, 1, 31, 0, 0, 0, 0 );
            this.frtxtTimeAfterSetReceiveDateToNextBussinesDay.Enabled = false;
            this.frtxtTimeAfterSetReceiveDateToNextBussinesDay.Location = new System.Drawing.Point( 100, 150 );
            this.frtxtTimeAfterSetReceiveDateToNextBussinesDay.Name = "frtxtTimeAfterSetReceiveDateToNextBussinesDay";
            this.frtxtTimeAfterSetReceiveDateToNextBussinesDay.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
            this.frtxtTimeAfterSetReceiveDateToNextBussinesDay.Properties.DisplayFormat.FormatString = "HH:mm";
            this.frtxtTimeAfterSetReceiveDateToNextBussinesDay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.frtxtTimeAfterSetReceiveDateToNextBussinesDay.Properties.EditFormat.FormatString = "HH:mm";
            this.frtxtTimeAfterSetReceiveDateToNextBussinesDay.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.frtxtTimeAfterSetReceiveDateToNextBussinesDay.Properties.Mask.EditMask = "HH:mm";
            this.frtxtTimeAfterSetReceiveDateToNextBussinesDay.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.frtxtTimeAfterSetReceiveDateToNextBussinesDay.Size = new System.Drawing.Size( 60, 20 );
            this.frtxtTimeAfterSetReceiveDateToNextBussinesDay.TabIndex = 21;
            // 
            // lblAddBussinesDays
            // 
            this.lblAddBussinesDays.Enabled = false;
            this.lblAddBussinesDays.Location = new System.Drawing.Point( 327, 123 );
            this.lblAddBussinesDays.Name = "lblAddBussinesDays";
            this.lblAddBussinesDays.Size = new System.Drawing.Size( 66, 13 );
            this.lblAddBussinesDays.TabIndex = 20;
            this.lblAddBussinesDays.Text = "dni roboczych";
            // 
            // frintAddQuantityOfDaysToShipmentCreatedDate
            // 
            this.frintAddQuantityOfDaysToShipmentCreatedDate.Enabled = false;
            this.frintAddQuantityOfDaysToShipmentCreatedDate.Location = new System.Drawing.Point( 215, 120 );
            this.frintAddQuantityOfDaysToShipmentCreatedDate.Name = "frintAddQuantityOfDaysToShipmentCreatedDate";
            this.frintAddQuantityOfDaysToShipmentCreatedDate.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
            this.frintAddQuantityOfDaysToShipmentCreatedDate.Size = new System.Drawing.Size( 106, 20 );
            this.frintAddQuantityOfDaysToShipmentCreatedDate.TabIndex = 19;
            // 
            // lblAfterHour
            // 
            this.lblAfterHour.Enabled = false;
            this.lblAfterHour.Location = new System.Drawing.Point( 40, 153 );
            this.lblAfterHour.Name = "lblAfterHour";
            this.lblAfterHour.Size = new System.Drawing.Size( 54, 13 );
            this.lblAfterHour.TabIndex = 18;
            this.lblAfterHour.Text = "Po godzinie";
            // 
            // lblAddDaysToShipmentCreatedDate
            // 
            this.lblAddDaysToShipmentCreatedDate.Enabled = false;
            this.lblAddDaysToShipmentCreatedDate.Location = new System.Drawing.Point( 40, 123 );
            this.lblAddDaysToShipmentCreatedDate.Name = "lblAddDaysToShipmentCreatedDate";
            this.lblAddDaysToShipmentCreatedDate.Size = new System.Drawing.Size( 169, 13 );
            this.lblAddDaysToShipmentCreatedDate.TabIndex = 16;
            this.lblAddDaysToShipmentCreatedDate.Text = "Do daty utworzenia przesyłki dodaj";
            // 
            // lblBusinessDay
            // 
            this.lblBusinessDay.Enabled = false;
            this.lblBusinessDay.Location = new System.Drawing.Point( 327, 63 );
            this.lblBusinessDay.Name = "lblBusinessDay";
            this.lblBusinessDay.Size = new System.Drawing.Size( 66, 13 );
            this.lblBusinessDay.TabIndex = 14;
            this.lblBusinessDay.Text = "dni roboczych";
            // 
            // frintMinusQuantityOfDaysFromSORealizationDate
            // 
            this.frintMinusQuantityOfDaysFromSORealizationDate.Enabled = false;
            this.frintMinusQuantityOfDaysFromSORealizationDate.Location = new System.Drawing.Point( 180, 60 );
            this.frintMinusQuantityOfDaysFromSORealizationDate.Name = "frintMinusQuantityOfDaysFromSORealizationDate";
            this.frintMinusQuantityOfDaysFromSORealizationDate.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
            this.frintMinusQuantityOfDaysFromSORealizationDate.Properties.Mask.EditMask = "###";
            this.frintMinusQuantityOfDaysFromSORealizationDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.frintMinusQuantityOfDaysFromSORealizationDate.Properties.MaxLength = 3;
            this.frintMinusQuantityOfDaysFromSORealizationDate.Properties.Precision = 0;
            this.frintMinusQuantityOfDaysFromSORealizationDate.Size = new System.Drawing.Size( 141, 20 );
            this.frintMinusQuantityOfDaysFromSORealizationDate.TabIndex = 13;
            // 
            // lblSubstractQuantityOfDays
            // 
            this.lblSubstractQuantityOfDays.Enabled = false;
            this.lblSubstractQuantityOfDays.Location = new System.Drawing.Point( 40, 63 );
            this.lblSubstractQuantityOfDays.Name = "lblSubstractQuantityOfDays";
            this.lblSubstractQuantityOfDays.Size = new System.Drawing.Size( 134, 13 );
            this.lblSubstractQuantityOfDays.TabIndex = 12;
            this.lblSubstractQuantityOfDays.Text = "Od terminu realizacji odejmij";
            // 
            // UC_PickUpDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.gpcPickupDate );
            this.Name = "UC_PickUpDate";
            this.Size = new System.Drawing.Size( 417, 180 );
            ( (System.ComponentModel.ISupportInitialize)( this.gpcPickupDate ) ).EndInit();
            this.gpcPickupDate.ResumeLayout( false );
            this.gpcPickupDate.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.frbitCalculatePickUpDateByCreatedShipmentDateTime.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.frbitCalculatePickUpDateBySORealizationDate.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.frtxtTimeAfterSetReceiveDateToNextBussinesDay.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.frintAddQuantityOfDaysToShipmentCreatedDate.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.frintMinusQuantityOfDaysFromSORealizationDate.Properties ) ).EndInit();
            this.ResumeLayout( false );

        }

        #endregion
    }
}
