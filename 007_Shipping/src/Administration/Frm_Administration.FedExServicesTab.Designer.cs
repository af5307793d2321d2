namespace Shipping.Administration
{
    public partial class Frm_Administration
    {
        /// <summary>
        /// FedEx services page, the automatic operations page and the form itself. The service
        /// check boxes are set up in the other parts; here they are put into their group.
        /// </summary>
        private void InitializeComponentPart22()
        {
            // 
            // tabFedExServices
            // 
            this.tabFedExServices.Controls.Add(this.gpcFedExServices);
            this.tabFedExServices.Name = "tabFedExServices";
            this.tabFedExServices.Padding = new System.Windows.Forms.Padding(4);
            this.tabFedExServices.Size = new System.Drawing.Size(510, 542);
            this.tabFedExServices.Text = "Usługi";
            // 
            // gpcFedExServices
            // 
            this.gpcFedExServices.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.frbitFedExDeliveryToPrivatePerson,
            this.frbitFedExDeliveryToCommercialNetwork,
            this.frbitFedExDeliveryToRecipient,
            this.frbitFedExDeliveryOnSaturday,
            this.frbitFedExDeliveryToHour,
            this.frbitFedExDeliveryBetweenHours,
            this.frbitFedExCod,
            this.cl_InfoIcon5,
            this.frbitFedExCashPayment,
            this.frbitFedExCarryIn,
            this.frbitFedExCarryOut,
            this.frbitFedExPickUpLoad,
            this.frbitFedExPickUpUnload,
            this.frbitFedExOtherPayer,
            this.frbitFedExReturnCopyOfTheConsignmentNote,
            this.frbitFedExReturnDocument,
            this.frbitFedExPalletsReturn,
            this.frbitFedExEmailSendConfirmation,
            this.frbitFedExEmailProofOfDelivery,
            this.frbitFedExSmsService,
            this.frbitFedExInsurance,
            this.frbitFedExCourierCall});
            this.gpcFedExServices.Location = new System.Drawing.Point(4, 7);
            this.gpcFedExServices.Name = "gpcFedExServices";
            this.gpcFedExServices.Size = new System.Drawing.Size(502, 390);
            this.gpcFedExServices.TabIndex = 0;
            this.gpcFedExServices.Text = "Usługi domyślne";
            // 
            // frbitFedExCarryIn
            // 
            this.frbitFedExCarryIn.Location = new System.Drawing.Point(17, 271);
            this.frbitFedExCarryIn.Name = "frbitFedExCarryIn";
            // 
            // frbitFedExCarryOut
            // 
            this.frbitFedExCarryOut.Location = new System.Drawing.Point(17, 301);
            this.frbitFedExCarryOut.Name = "frbitFedExCarryOut";
            this.frbitFedExCarryOut.Properties.Caption = "Wyniesienie przesyłki";
            this.frbitFedExCarryOut.Size = new System.Drawing.Size(180, 19);
            // 
            // frbitFedExPickUpLoad
            // 
            this.frbitFedExPickUpLoad.Location = new System.Drawing.Point(217, 271);
            this.frbitFedExPickUpLoad.Name = "frbitFedExPickUpLoad";
            this.frbitFedExPickUpLoad.Properties.Caption = "Załadunek przy odbiorze";
            this.frbitFedExPickUpLoad.Size = new System.Drawing.Size(180, 19);
            // 
            // frbitFedExPickUpUnload
            // 
            this.frbitFedExPickUpUnload.Location = new System.Drawing.Point(217, 301);
            this.frbitFedExPickUpUnload.Name = "frbitFedExPickUpUnload";
            this.frbitFedExPickUpUnload.Properties.Caption = "Rozładunek przy doręczeniu";
            this.frbitFedExPickUpUnload.Size = new System.Drawing.Size(180, 19);
            // 
            // tabFedExAutomaticOperation
            // 
            this.tabFedExAutomaticOperation.Controls.Add(this.vruAutomaticOperationFedEx);
            this.tabFedExAutomaticOperation.Controls.Add(this.vruAutomaticPrintsFedEx);
            this.tabFedExAutomaticOperation.Name = "tabFedExAutomaticOperation";
            this.tabFedExAutomaticOperation.Padding = new System.Windows.Forms.Padding(4);
            this.tabFedExAutomaticOperation.Size = new System.Drawing.Size(510, 542);
            this.tabFedExAutomaticOperation.Text = "Operacje automatyczne";
            // 
            // vruAutomaticOperationFedEx
            // 
            this.vruAutomaticOperationFedEx.CourierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType.FedEx;
            this.vruAutomaticOperationFedEx.Location = new System.Drawing.Point(4, 4);
            this.vruAutomaticOperationFedEx.Name = "vruAutomaticOperationFedEx";
            this.vruAutomaticOperationFedEx.Size = new System.Drawing.Size(502, 120);
            this.vruAutomaticOperationFedEx.TabIndex = 0;
            // 
            // vruAutomaticPrintsFedEx
            // 
            this.vruAutomaticPrintsFedEx.AutomaticPrintDispatchConfirmationProperty = "pa_AutomaticPrintProofOfDispatchFedEx";
            this.vruAutomaticPrintsFedEx.AutomaticPrintLabelProperty = "pa_AutomaticPrintLabelFedEx";
            this.vruAutomaticPrintsFedEx.CourierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType.FedEx;
            this.vruAutomaticPrintsFedEx.Location = new System.Drawing.Point(4, 130);
            this.vruAutomaticPrintsFedEx.Name = "vruAutomaticPrintsFedEx";
            this.vruAutomaticPrintsFedEx.Size = new System.Drawing.Size(502, 50);
            this.vruAutomaticPrintsFedEx.TabIndex = 1;
            // 
            // Frm_Administration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 650);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_Administration";
            this.Text = "Ustawienia programu";
            this.Load += new System.EventHandler(this.Frm_Administration_Load);
        }
    }
}
