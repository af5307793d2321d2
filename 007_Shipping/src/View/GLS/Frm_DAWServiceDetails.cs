/*
 * Edits the delivery-point details of a GLS shipment (building, floor, room, phone, alternative
 * recipient) through text boxes exposed as I_DAWService properties. The constructor keeps the
 * shipment and binds a ClP_DAWService presenter. On load the presenter's LoadParameters runs, and
 * saving hands off to its Save, whose result OnSaving returns to the base form.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.ViewForm.Interface;
using DevExpress.XtraEditors;
using Shipping.Context;
using Shipping.View.GLS.Interface;
using Shipping.View.GLS.Presenter;
using System;
using System.Windows.Forms;

namespace Shipping.View.GLS
{
    internal partial class Frm_DAWServiceDetails : Frm_BaseForm, I_DAWService
    {
        private tb_cur_ShipmentGLS vrcShipment;

        public Frm_DAWServiceDetails(tb_cur_ShipmentGLS vrpShipment)
            : base()
        {
            InitializeComponent();
            
            vrcShipment = vrpShipment;

            // Set after vrcShipment, so Shipment already returns the passed record when the
            // presenter is created.
            PresenterDAW = new ClP_DAWService(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs only after the base form's own load handling has finished.
            PresenterDAW.LoadParameters();
        }

        #region Implementation I_BaseForm

        protected override elmeTia.Controls.BaseForms.Presenter.ClP_BaseForm CreatePresenter()
        {
            return new ClP_DAWService(this);
        }

        protected override bool OnSaving()
        {
            return PresenterDAW.Save();
        }

        #endregion Implementation I_BaseForm

        #region Implementation I_DAWService

        /// <summary>
        /// Each property reads and writes its text box directly; designer MaxLength limits of 25,
        /// 25, 15, 30 and 100 characters cap typed input.
        /// </summary>
        public string Building
        {
            get { return frtxtBuilding.Text; }

            set { frtxtBuilding.Text = value; }
        }

        public string Floor 
        {
            get { return frtxtFloor.Text; }

            set { frtxtFloor.Text = value; }
        }

        public string Room
        {
            get { return frtxtRoom.Text; }

            set { frtxtRoom.Text = value; }
        }

        public string Phone
        {
            get { return frtxtPhone.Text; }

            set { frtxtPhone.Text = value; }
        }

        public string AlternativeRecipient
        {
            get { return frtxtAlternativeRecipient.Text; }

            set { frtxtAlternativeRecipient.Text = value; }
        }

        public tb_cur_ShipmentGLS Shipment
        {
            get { return vrcShipment; }
        }

        #endregion Implementation I_DAWService

        #region Properties

        private ClP_DAWService PresenterDAW
        {
            // The as cast yields null if vrcPresenter holds another presenter type.
            get { return vrcPresenter as ClP_DAWService; }
            set { vrcPresenter = value; }
        }

        #endregion Properties
    }
}
