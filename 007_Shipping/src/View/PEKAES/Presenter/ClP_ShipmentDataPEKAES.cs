/*
 * Loads and saves the general data of a PEKAES shipment: receive and delivery dates, reference
 * number, terminal and handling options, and the recipient's contact person. FillForm sets the
 * dates first, then fills the reference number from the entity or from the linked sales document,
 * copies the option flags and finally picks the contact person. UpdateShipment writes the view
 * back into the entity and stores SqlDateTime.MinValue as the dates of templates. Contact person
 * data comes either from the stored shipment or from the customer's employee list, depending on
 * whether the shipment is saved, is a template, and on the
 * PEKAESRewirtePrimaryEmployeeRecipientData setting.
 */
namespace Shipping.View.PEKAES.Presenter
{
    using System;
    using System.Data.SqlTypes;
    using System.Linq;

    using Shipping.Application.Shared.Courier.Enumeration;
    using Shipping.Context;
    using Shipping.Model;
    using Shipping.View.PEKAES.Interface;

    using ShippingCommon;

    internal class ClP_ShipmentDataPEKAES
    {
        private readonly I_ShipmentDataPEKAES vrcView;

        private readonly tb_cur_ShipmentPekaes vrcShipmentPekaes;

        /// <summary>
        /// Document id used for the reference number when the shipment has no linked shipment
        /// documents; 0 means there is none.
        /// </summary>
        private readonly int vrcDocumentId;

        public ClP_ShipmentDataPEKAES(I_ShipmentDataPEKAES vrpView, tb_cur_ShipmentPekaes vrpShipmentPEKAES, int vrpDocumentId)
        {
            this.vrcView = vrpView;
            this.vrcShipmentPekaes = vrpShipmentPEKAES;
            this.vrcDocumentId = vrpDocumentId;
        }

        /// <summary>
        /// Looks up the sales document for the first linked shipment document, or else for
        /// vrcDocumentId, and returns its OriginalNumber. An id of 0 or a lookup with no result
        /// gives an empty string rather than null.
        /// </summary>
        private string GetReferenceNumber()
        {
            ClE_BaseSalesOrderDocumentData dDocument = null;
            if (this.vrcShipmentPekaes.tb_cur_ShipmentDocument != null && this.vrcShipmentPekaes.tb_cur_ShipmentDocument.Any())
            {
                // Only the first linked document counts, even when several are linked.
                dDocument = Cl_Model.Instance.BaseSalesOrderDocumentDataGet(this.vrcShipmentPekaes.tb_cur_ShipmentDocument.First().Document.dok_Id).FirstOrDefault();
            }
            else
            {
                if (this.vrcDocumentId == 0)
                {
                    return string.Empty;
                }

                dDocument = Cl_Model.Instance.BaseSalesOrderDocumentDataGet(this.vrcDocumentId).FirstOrDefault();
            }

            if (dDocument == null)
            {
                return string.Empty;
            }

            return dDocument.OriginalNumber;
        }

        public void FillForm(int vrpCustomerId)
        {
            this.SetDeliveryData();
            // A stored reference number wins; only a null or empty pks_RefNumber triggers the
            // lookup. For example, an empty stored number on a shipment with a linked document
            // shows that document's OriginalNumber.
            this.vrcView.RefNumber = string.IsNullOrEmpty(this.vrcShipmentPekaes.pks_RefNumber) ? this.GetReferenceNumber() : this.vrcShipmentPekaes.pks_RefNumber;
            this.vrcView.DeliveryToTerminal = Convert.ToBoolean(this.vrcShipmentPekaes.pks_DeliveryToTerminal);
            this.vrcView.ReceiveFromTerminal = Convert.ToBoolean(this.vrcShipmentPekaes.pks_ReceiveFromTerminal);
            this.vrcView.Stackable = Convert.ToBoolean(this.vrcShipmentPekaes.pks_Stackable);
            this.vrcView.OnlyPackageReturn = Convert.ToBoolean(this.vrcShipmentPekaes.pks_OnlyPackageReturn);
            this.vrcView.HomeBranch = Convert.ToBoolean(this.vrcShipmentPekaes.pks_HomeBranch);
            // The customer id matters only when the employee lookup path is taken; see
            // SetRecipientContactPersonData.
            this.SetRecipientContactPersonData(vrpCustomerId);
        }

        public void UpdateShipment()
        {
            // A zero sh_istemplate marks a real shipment, whose chosen dates are saved. Any other
            // value is a template, which stores SqlDateTime.MinValue (1753-01-01, the smallest SQL
            // Server datetime) for both dates, so SetDeliveryData later treats them as unset.
            if (this.vrcShipmentPekaes.sh_istemplate == 0)
            {
                this.vrcShipmentPekaes.pks_ReceiveDate = Convert.ToDateTime(this.vrcView.ReceiveDate);
                this.vrcShipmentPekaes.pks_DeliveryDate = this.vrcView.DeliveryDate;
            }
            else
            {
                this.vrcShipmentPekaes.pks_ReceiveDate = (DateTime)SqlDateTime.MinValue;
                this.vrcShipmentPekaes.pks_DeliveryDate = (DateTime)SqlDateTime.MinValue;
            }

            // Everything from here on is saved for templates and real shipments alike.
            this.vrcShipmentPekaes.pks_RefNumber = this.vrcView.RefNumber;
            this.vrcShipmentPekaes.pks_DeliveryToTerminal = this.vrcView.DeliveryToTerminal;
            this.vrcShipmentPekaes.pks_ReceiveFromTerminal = this.vrcView.ReceiveFromTerminal;
            this.vrcShipmentPekaes.pks_Stackable = this.vrcView.Stackable;
            this.vrcShipmentPekaes.pks_OnlyPackageReturn = this.vrcView.OnlyPackageReturn;
            this.vrcShipmentPekaes.pks_HomeBranch = this.vrcView.HomeBranch;
            this.vrcShipmentPekaes.pks_RecipientContactPersonEmail = this.vrcView.RecipientContactPersonEmail;
            this.vrcShipmentPekaes.pks_RecipientContactPersonLastName = this.vrcView.RecipientContactPersonLastName;
            this.vrcShipmentPekaes.pks_RecipientContactPersonName = this.vrcView.RecipientContactPersonName;
            this.vrcShipmentPekaes.pks_RecipientContactPersonPhone = this.vrcView.RecipientContactPersonPhone;
        }

        /// <summary>
        /// Does nothing unless the PEKAESRewirtePrimaryEmployeeRecipientData setting is on. Then,
        /// for a saved shipment (sh_id not 0) with vrpCustomerChange false, it restores the stored
        /// contact. In every other case it loads the first employee returned for the customer, or
        /// clears the four fields when there is none, so a previous customer's contact does not
        /// stay in the view. Because the default is true, a call with only the customer id
        /// overwrites even a saved shipment's contact.
        /// </summary>
        public void SetRecipientContactPerson(int vrpCustomerId, bool vrpCustomerChange = true)
        {
            if (Cl_Common.ShippingParameters.PEKAESRewirtePrimaryEmployeeRecipientData)
            {
                if (this.vrcShipmentPekaes.sh_id != 0)
                {
                    if (!vrpCustomerChange)
                    {
                        this.vrcView.RecipientContactPersonEmail = this.vrcShipmentPekaes.pks_RecipientContactPersonEmail;
                        this.vrcView.RecipientContactPersonLastName = this.vrcShipmentPekaes.pks_RecipientContactPersonLastName;
                        this.vrcView.RecipientContactPersonName = this.vrcShipmentPekaes.pks_RecipientContactPersonName;
                        this.vrcView.RecipientContactPersonPhone = this.vrcShipmentPekaes.pks_RecipientContactPersonPhone;
                    }
                    else
                    {
                        var dCustomerEmployee = Cl_Model.Instance.CustomerEmployeeGet(vrpCustomerId, 0, true).FirstOrDefault();
                        if (dCustomerEmployee != null)
                        {
                            this.vrcView.RecipientContactPersonEmail = dCustomerEmployee.Email;
                            this.vrcView.RecipientContactPersonLastName = dCustomerEmployee.LastName;
                            this.vrcView.RecipientContactPersonName = dCustomerEmployee.FirstName;
                            this.vrcView.RecipientContactPersonPhone = dCustomerEmployee.Phone;
                        }
                        else
                        {
                            this.vrcView.RecipientContactPersonEmail = string.Empty;
                            this.vrcView.RecipientContactPersonLastName = string.Empty;
                            this.vrcView.RecipientContactPersonName = string.Empty;
                            this.vrcView.RecipientContactPersonPhone = string.Empty;
                        }
                    }
                }
                else
                {
                    // A new shipment always takes the lookup path; vrpCustomerChange is not
                    // consulted here.
                    var dCustomerEmployee = Cl_Model.Instance.CustomerEmployeeGet(vrpCustomerId, 0, true).FirstOrDefault();
                    if (dCustomerEmployee != null)
                    {
                        this.vrcView.RecipientContactPersonEmail = dCustomerEmployee.Email;
                        this.vrcView.RecipientContactPersonLastName = dCustomerEmployee.LastName;
                        this.vrcView.RecipientContactPersonName = dCustomerEmployee.FirstName;
                        this.vrcView.RecipientContactPersonPhone = dCustomerEmployee.Phone;
                    }
                    else
                    {
                        this.vrcView.RecipientContactPersonEmail = string.Empty;
                        this.vrcView.RecipientContactPersonLastName = string.Empty;
                        this.vrcView.RecipientContactPersonName = string.Empty;
                        this.vrcView.RecipientContactPersonPhone = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Chooses where the contact comes from when the form is filled. Stored values are used for
        /// a saved shipment, for a template, or for a new shipment while the setting is off. Only a
        /// new non-template shipment with the setting on reaches the lookup: sh_id 0, sh_istemplate
        /// 0 and the setting on call SetRecipientContactPerson, which takes its new-shipment branch
        /// and loads the customer's first employee.
        /// </summary>
        private void SetRecipientContactPersonData(int vrpCustomerId)
        {
            if (this.vrcShipmentPekaes.sh_id != 0 ||
                this.vrcShipmentPekaes.sh_istemplate != 0 ||
                (this.vrcShipmentPekaes.sh_id == 0 && !Cl_Common.ShippingParameters.PEKAESRewirtePrimaryEmployeeRecipientData))
            {
                this.vrcView.RecipientContactPersonEmail = this.vrcShipmentPekaes.pks_RecipientContactPersonEmail;
                this.vrcView.RecipientContactPersonLastName = this.vrcShipmentPekaes.pks_RecipientContactPersonLastName;
                this.vrcView.RecipientContactPersonName = this.vrcShipmentPekaes.pks_RecipientContactPersonName;
                this.vrcView.RecipientContactPersonPhone = this.vrcShipmentPekaes.pks_RecipientContactPersonPhone;
            }
            else
            {
                this.SetRecipientContactPerson(vrpCustomerId);
            }
        }

        /// <summary>
        /// Sets ReceiveDate and DeliveryDate in the view from today's date, moving a default
        /// ReceiveDate off the weekend.
        /// </summary>
        private void SetDeliveryData()
        {
            // Templates ignore stored dates and always get fresh ones from today. If tomorrow is
            // Saturday (today is Friday), ReceiveDate is Monday (+3) and DeliveryDate is Tuesday
            // (+4). If tomorrow is Sunday, ReceiveDate is +2 and DeliveryDate is +3, again Monday
            // and Tuesday. Otherwise ReceiveDate is tomorrow and DeliveryDate is today plus four
            // days.
            if (Convert.ToBoolean(this.vrcShipmentPekaes.sh_istemplate))
            {
                if ((DateTime.Now.Date.AddDays(1)).DayOfWeek == DayOfWeek.Saturday)
                {
                    this.vrcView.ReceiveDate = DateTime.Now.Date.AddDays(3);
                    this.vrcView.DeliveryDate = DateTime.Now.Date.AddDays(4);
                }
                else
                {
                    if ((DateTime.Now.Date.AddDays(1)).DayOfWeek == DayOfWeek.Sunday)
                    {
                        this.vrcView.ReceiveDate = DateTime.Now.Date.AddDays(2);
                        this.vrcView.DeliveryDate = DateTime.Now.Date.AddDays(3);
                    }
                    else
                    {
                        this.vrcView.ReceiveDate = DateTime.Now.Date.AddDays(1);
                        if ((DateTime.Now.Date.AddDays(2)).DayOfWeek == DayOfWeek.Saturday)
                        {
                            this.vrcView.DeliveryDate = DateTime.Now.Date.AddDays(4);
                        }
                        else
                        {
                            this.vrcView.DeliveryDate = DateTime.Now.Date.AddDays(4);
                        }
                    }
                }
            }
            else
            {
                // For real shipments, when either pickup-date calculation setting is on for
                // PEKAES, both view dates are left exactly as they are and nothing below runs.
                if (Cl_Common.ShippingParameters.GetIfCalculatePickUpDateValue(ECourierType.PEKAES) ||
                        Cl_Common.ShippingParameters.GetCalculatePickUpDateByCreatedShipmentDateTimeValue(ECourierType.PEKAES))
                {
                    return;
                }

                // A stored date counts as unset when it is null, SqlDateTime.MinValue (what
                // templates save) or DateTime.MinValue. An unset DeliveryDate falls back to today
                // without any weekend adjustment.
                this.vrcView.DeliveryDate = this.vrcShipmentPekaes.pks_DeliveryDate == null || this.vrcShipmentPekaes.pks_DeliveryDate == (DateTime)SqlDateTime.MinValue || this.vrcShipmentPekaes.pks_DeliveryDate == DateTime.MinValue
                    ? DateTime.Now.Date
                    : Convert.ToDateTime(this.vrcShipmentPekaes.pks_DeliveryDate);

                // An unset ReceiveDate becomes the next weekday by the same rule as for templates:
                // Friday gives Monday (+3), Saturday gives Monday (+2), and any other day gives
                // tomorrow. A stored ReceiveDate is kept even if it falls on a weekend or in the
                // past.
                if ((DateTime.Now.Date.AddDays(1)).DayOfWeek == DayOfWeek.Saturday)
                {
                    this.vrcView.ReceiveDate = this.vrcShipmentPekaes.pks_ReceiveDate == null || this.vrcShipmentPekaes.pks_ReceiveDate == (DateTime)SqlDateTime.MinValue || this.vrcShipmentPekaes.pks_ReceiveDate == DateTime.MinValue ? DateTime.Now.Date.AddDays(3) : this.vrcShipmentPekaes.pks_ReceiveDate;
                }
                else
                {
                    if ((DateTime.Now.Date.AddDays(1)).DayOfWeek == DayOfWeek.Sunday)
                    {
                        this.vrcView.ReceiveDate = this.vrcShipmentPekaes.pks_ReceiveDate == null || this.vrcShipmentPekaes.pks_ReceiveDate == (DateTime)SqlDateTime.MinValue || this.vrcShipmentPekaes.pks_ReceiveDate == DateTime.MinValue ? DateTime.Now.Date.AddDays(2) : this.vrcShipmentPekaes.pks_ReceiveDate;
                    }
                    else
                    {
                        this.vrcView.ReceiveDate = this.vrcShipmentPekaes.pks_ReceiveDate == null || this.vrcShipmentPekaes.pks_ReceiveDate == (DateTime)SqlDateTime.MinValue || this.vrcShipmentPekaes.pks_ReceiveDate == DateTime.MinValue ? DateTime.Now.Date.AddDays(1) : this.vrcShipmentPekaes.pks_ReceiveDate;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only access to the view passed to the constructor.
        /// </summary>
        private I_ShipmentDataPEKAES View
        {
            get
            {
                return this.vrcView;
            }
        }
    }
}
