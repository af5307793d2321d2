/*
 * Wraps a GLS shipment and exposes the recipient's birth date, nationality, identity document and
 * document counts as typed properties backed by the form's editors. Loading and saving are handed
 * to a presenter that works through those properties. The presenter is created in the constructor,
 * fills the editors when the form loads, and decides whether saving succeeds.
 */
using System;
using Shipping.View.GLS.Interface;
using Shipping.View.GLS.Presenter;
using Shipping.Context;

namespace Shipping.View.GLS
{
    internal partial class Frm_IDENTServiceDetails : elmeTia.Controls.BaseForms.View.Frm_BaseForm, I_IDENTService
    {
        tb_cur_ShipmentGLS vrcShipment;

        public Frm_IDENTServiceDetails(tb_cur_ShipmentGLS vrpShipment)
        {
            InitializeComponent();
            // Stored before the presenter is built, so Shipment is already set when the presenter
            // uses it.
            vrcShipment = vrpShipment;
            this.Presenter = new ClP_IDENTService(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.Presenter.LoadData();
        }

        protected override bool OnSaving()
        {
            return this.Presenter.Save();
        }

        public tb_cur_ShipmentGLS Shipment { get { return vrcShipment; } }

        public DateTime BirthDate { get { return this.frdatBirthDate.DateTime; } set { this.frdatBirthDate.DateTime = value; } }

        public string Nationality { get { return this.frtxtNationality.Text; } set { this.frtxtNationality.Text = value; } }

        /// <summary>
        /// The radio items carry the values 1, 2, 3 and 9; with nothing selected EditValue is null,
        /// which converts to 0.
        /// </summary>
        public int DocumentType { get { return Convert.ToInt32(this.frintDocumentType.EditValue); } set { this.frintDocumentType.EditValue = value; } }

        public string DocumentNumber { get { return this.frtxtDocumentNumber.Text; } set { this.frtxtDocumentNumber.Text = value; } }

        public int DocumentPageNumber { get { return Convert.ToInt32(this.frintPages.Value); } set { this.frintPages.Value = value; } }

        public int SignatureNumber { get { return Convert.ToInt32(this.frintSignature.Value); } set { this.frintSignature.Value = value; } }

        public int CopyForRecpient { get { return Convert.ToInt32(this.frintCopiesForRecipment.Value); } set { this.frintCopiesForRecipment.Value = value; } }

        public int CopyForSender { get { return Convert.ToInt32(this.frintCopiesForSender.Value); } set { this.frintCopiesForSender.Value = value; } }

        /// <summary>
        /// Kept in the base form's presenter field; the cast yields null if that field holds
        /// another type.
        /// </summary>
        ClP_IDENTService Presenter { get { return this.vrcPresenter as ClP_IDENTService; } set { this.vrcPresenter = value; } }

        /// <summary>
        /// Any selection enables the number box, which starts disabled; nothing here disables it
        /// again.
        /// </summary>
        private void frintDocumentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.frtxtDocumentNumber.Enabled = true;
        }
    }
}
