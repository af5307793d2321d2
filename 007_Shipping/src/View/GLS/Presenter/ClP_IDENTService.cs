/*
 * Presenter for the IDENT service details form. LoadData copies the recipient's birth date,
 * nationality, identity document details, copy counts, page number and signature number from the
 * view's GLS shipment into the view. Save writes the same eight values back, reporting success as
 * a boolean.
 */
using System;
using elmeTia.Utilities;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Interface;
using Shipping.View.GLS.Interface;
using ShippingCommon;

namespace Shipping.View.GLS.Presenter
{
    class ClP_IDENTService : ClP_BaseForm
    {
        private I_IDENTService View
        {
            get { return vrcView as I_IDENTService; }
        }

        protected override I_Common GetCommon()
        {
            return Cl_Common.Common;
        }

        public ClP_IDENTService(I_BaseForm vrpView)
            : base(vrpView)
        {
        }

        public void LoadData()
        {
            // A shipment with no stored birth date shows the current date and time. Save writes
            // that value back, so an unedited form stores it.
            if (View.Shipment.gls_RecipientBirthDate.HasValue)
            {
                View.BirthDate = Convert.ToDateTime(View.Shipment.gls_RecipientBirthDate);
            }
            else
            {
                View.BirthDate = DateTime.Now;
            }
            View.Nationality = View.Shipment.gls_RecipientNationality;

            // These Convert.ToInt32 calls turn the shipment's stored values into the integers the
            // view's fields take.
            View.DocumentType = Convert.ToInt32(View.Shipment.gls_RecipientDocumentType);
            View.DocumentNumber = View.Shipment.gls_RecipientIdentificationDocumentNumber;

            View.CopyForRecpient = Convert.ToInt32(View.Shipment.gls_RecipientNumberOfDocumentCopy);
            View.CopyForSender = Convert.ToInt32(View.Shipment.gls_SenderNumberOfDocumentCopy);
            View.DocumentPageNumber = Convert.ToInt32(View.Shipment.gls_PageNumber);
            View.SignatureNumber = Convert.ToInt32(View.Shipment.gls_SignatureNumber);
        }

        /// <summary>
        /// Assignments run in order with no rollback. If one throws, the fields already written
        /// keep their new values, and the method returns false.
        /// </summary>
        public bool Save()
        {
            bool vlaResult = false;

            try
            {
                View.Shipment.gls_RecipientBirthDate = View.BirthDate;
                // The document type is narrowed to a 16-bit value. A value outside -32768..32767
                // throws OverflowException, which is caught below, so Save then returns false.
                View.Shipment.gls_RecipientDocumentType = Convert.ToInt16(View.DocumentType);
                View.Shipment.gls_PageNumber = View.DocumentPageNumber;
                View.Shipment.gls_RecipientNationality = View.Nationality;
                View.Shipment.gls_RecipientNumberOfDocumentCopy = View.CopyForRecpient;
                View.Shipment.gls_SenderNumberOfDocumentCopy = View.CopyForSender;
                View.Shipment.gls_SignatureNumber = View.SignatureNumber;
                View.Shipment.gls_RecipientIdentificationDocumentNumber = View.DocumentNumber;

                vlaResult = true;
            }
            catch (Exception vrpEx)
            {
                Cl_Common.Log.HandleException(vrpEx);
            }
            return vlaResult;
        }
    }
}
