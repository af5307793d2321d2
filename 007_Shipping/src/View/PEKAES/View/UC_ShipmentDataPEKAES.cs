/*
 * A user control that serves as the view for ClP_ShipmentDataPEKAES: it edits a shipment's
 * reference number, receive and delivery dates, terminal and return options, and the recipient
 * contact person. The constructor stores the shipment and document id, builds the presenter and
 * lets it fill the controls, and the public properties map each value straight to its editor so
 * the presenter can read and write the form. ValidateForm marks bad fields through the error
 * provider before the caller runs UpdateShipment. When the shipment's sh_istemplate is non-zero,
 * the date editors are disabled and date validation is skipped.
 */
using DevExpress.XtraEditors;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Utilities.Date;
using Shipping.View.ManyDocumentsInShipment.RealizationDateChooser.Interface;
using Shipping.View.PEKAES.Interface;
using Shipping.View.PEKAES.Presenter;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Shipping.View.PEKAES.View
{
	internal partial class UC_ShipmentDataPEKAES : DevExpress.XtraEditors.XtraUserControl, I_ShipmentDataPEKAES, I_ParcelDetails,
		I_ReceiveDate
	{
		/// <summary>
		/// The presenter is created once in the constructor, and every later call to FillForm,
		/// UpdateShipment or SetCorrespondenceData goes through it.
		/// </summary>
		private ClP_ShipmentDataPEKAES vrcPresenter;
		private tb_cur_ShipmentPekaes vrcShipmentPEKAES;
		private readonly bool vrcAdministration;
		private readonly int vrcDocumentId;

		#region General

		public UC_ShipmentDataPEKAES(int vrpCustomerId, tb_cur_ShipmentPekaes vrpShipmentPEKAES, int vrpDocumentId, bool vrpAdministration = false)
		{
			InitializeComponent();

			vrcShipmentPEKAES = vrpShipmentPEKAES;
			vrcAdministration = vrpAdministration;
			vrcDocumentId = vrpDocumentId;
			// This must come after the field assignments above, because CreatePresenter passes
			// vrcShipmentPEKAES and vrcDocumentId to the presenter.
			vrcPresenter = CreatePresenter();
			if (!DesignMode)
			{
				BlockControls();
				FillForm(vrpCustomerId);
			}
		}

		public void UpdateShipment()
		{
			vrcPresenter.UpdateShipment();
		}

		public bool ValidateForm()
		{
			epvError.ClearErrors();

			// The non-short-circuit & runs both checks even when the first one fails, so every
			// invalid field gets its error icon in a single pass.
			return ValidateDate() &
				   ValidateContactPersonData();
		}

		/// <summary>
		/// Wypełnienie kontrolek informacjami o przesyłce.
		/// </summary>
		private void FillForm(int vrpCustomerId)
		{
			// Any exception from filling the form is logged and not rethrown, so the control is
			// still built, possibly with some fields left empty.
			try
			{
				vrcPresenter.FillForm(vrpCustomerId);
			}
			catch (Exception ex)
			{
				ShippingCommon.Cl_Common.Log.HandleException(ex);
			}
		}

		private ClP_ShipmentDataPEKAES CreatePresenter()
		{
			return new ClP_ShipmentDataPEKAES(this, vrcShipmentPEKAES, vrcDocumentId);
		}

		#endregion
		#region Validation

		private void SetError(Control vrpControl, string vrpErrorMessage, DevExpress.XtraEditors.DXErrorProvider.ErrorType vrpErrorType)
		{
			// Every error icon is placed to the right of the control, inside its height.
			epvError.SetError(vrpControl, vrpErrorMessage, vrpErrorType);
			epvError.SetIconAlignment(vrpControl, ErrorIconAlignment.MiddleRight);
		}

		private bool ValidateDate()
		{
			bool vrlCorrect = true;

			// Template shipments (sh_istemplate non-zero) skip every date rule; this matches
			// BlockControls, which disables the date editors for them.
			if (vrcShipmentPEKAES.sh_istemplate == 0)
			{
				if (!ReceiveDate.HasValue || Convert.ToDateTime(ReceiveDate).Date < DateTime.Now.Date)
				{
					vrlCorrect = false;
					SetError(
						frdatReceiveDate, Properties.Resources.InvalidReceiveDatePEKAES,
						DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
					);
				}
				// The weekend check runs even when the earlier check has already failed. For
				// example, a past Saturday fails both checks on the same editor.
				if (Convert.ToDateTime(ReceiveDate).DayOfWeek == DayOfWeek.Saturday ||
					Convert.ToDateTime(ReceiveDate).DayOfWeek == DayOfWeek.Sunday)
				{
					vrlCorrect = false;
					SetError(
						frdatReceiveDate, Properties.Resources.IncorrectReceiveDayOfWeek,
						DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
					);
				}

				// The delivery date is compared with the receive date only by calendar day. A
				// receive date of Monday with a delivery date of that same Monday passes, while a
				// delivery date of the Friday before fails.
				if (!DeliveryDate.HasValue || Convert.ToDateTime(DeliveryDate).Date < Convert.ToDateTime(ReceiveDate).Date)
				{
					vrlCorrect = false;
					SetError(
						frdateDeliveryDate, Properties.Resources.InvalidDeliveryDate,
						DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
					);
				}
				if (Convert.ToDateTime(DeliveryDate).DayOfWeek == DayOfWeek.Saturday ||
					Convert.ToDateTime(DeliveryDate).DayOfWeek == DayOfWeek.Sunday)
				{
					vrlCorrect = false;
					SetError(
						frdateDeliveryDate, Properties.Resources.IncorrectDeliveryDayOfWeek,
						DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
					);
				}
			}

			return vrlCorrect;
		}

		public bool ValidateContactPersonData()
		{
			bool vrlCorrect = true;

			// The contact person is all or nothing: leaving all four fields empty is valid, but
			// filling any one makes all four required. For example, entering only a phone number
			// flags the first name, last name and e-mail.
			if (!string.IsNullOrEmpty(RecipientContactPersonName) ||
				!string.IsNullOrEmpty(RecipientContactPersonLastName) ||
				!string.IsNullOrEmpty(RecipientContactPersonPhone) ||
				!string.IsNullOrEmpty(RecipientContactPersonEmail))
			{
				if (string.IsNullOrEmpty(RecipientContactPersonName))
				{
					vrlCorrect = false;
					SetError(frtxtRecipientContactPersonName, Properties.Resources.NoFirstName,
						DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
				}
				if (string.IsNullOrEmpty(RecipientContactPersonLastName))
				{
					vrlCorrect = false;
					SetError(frtxtRecipientContactPersonLastName, Properties.Resources.NoLastName,
						DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
				}
				if (string.IsNullOrEmpty(RecipientContactPersonPhone))
				{
					vrlCorrect = false;
					SetError(frtxtRecipientContactPersonPhone, Properties.Resources.NoPhoneNumber,
						DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
				}
				if (string.IsNullOrEmpty(RecipientContactPersonEmail))
				{
					vrlCorrect = false;
					SetError(frtxtRecipientContactPersonEmail, Properties.Resources.NoEmail,
						DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
				}
			}

			return vrlCorrect;
		}
		#endregion

		#region Event handling methods

		private void frdatReceiveDate_EditValueChanged(object sender, EventArgs e)
		{
			// If the delivery date falls on or before the new receive date, it is moved to one
			// business day after the receive date, using Cl_DateHelper. This keeps the two dates
			// ordered while the user edits. Only the receive editor is wired to this handler, so
			// changing DeliveryDate here does not call it again.
			if (Convert.ToDateTime(DeliveryDate).Date <= Convert.ToDateTime(ReceiveDate).Date)
			{
				DeliveryDate = Cl_DateHelper.AddBusinessDaysFromDate(Convert.ToDateTime(ReceiveDate), 1);
			}
		}

		#endregion

		#region Properties

		private ClP_ShipmentDataPEKAES Presenter => vrcPresenter;

		#endregion

		#region Other methods

		// Metoda blokuje pola FrDateEdit w przypadku, gdy wybrany jest szablon
		private void BlockControls()
		{
			// Any non-zero sh_istemplate counts as a template.
			if (vrcShipmentPEKAES.sh_istemplate != 0)
			{
				frdateDeliveryDate.Enabled = false;
				frdatReceiveDate.Enabled = false;
			}
		}

		private void frbitOnlyPackageReturn_CheckedChanged(object sender, EventArgs e)
		{
			// Home-branch return can be chosen only together with package-only return. Unchecking
			// package-only return also clears home branch, so a hidden checked value is never
			// kept. The designer starts this box disabled.
			frbitHomeBranch.Enabled = frbitOnlyPackageReturn.Checked;
			if (!OnlyPackageReturn)
				frbitHomeBranch.Checked = false;
		}
		#endregion

		#region REGION - I_ShipmentDataPEKAES Members

		public string TabName { get { return Properties.Resources.cnsTabDetails; } }

		public List<tb_dic_Dictionary> DictionaryDataSource { get; set; }

		public string RefNumber { get { return txtRefNumber.Text; } set { txtRefNumber.Text = value; } }

		/// <summary>
		/// The getter returns only the date part, dropping any time. The setter turns a null value
		/// into DateTime.MinValue, because Convert.ToDateTime does that for null.
		/// </summary>
		public DateTime? ReceiveDate { get { return Convert.ToDateTime(frdatReceiveDate.DateTime.Date); } set { frdatReceiveDate.DateTime = Convert.ToDateTime(value); } }

		public DateTime? DeliveryDate { get { return Convert.ToDateTime(frdateDeliveryDate.DateTime.Date); } set { frdateDeliveryDate.DateTime = Convert.ToDateTime(value); } }

		public bool DeliveryToTerminal { get { return frbitDeliveryToTerminal.Checked; } set { frbitDeliveryToTerminal.Checked = value; } }

		public bool ReceiveFromTerminal { get { return frbitReceiveFromTerminal.Checked; } set { frbitReceiveFromTerminal.Checked = value; } }

		public bool Stackable { get { return frbitStackable.Checked; } set { frbitStackable.Checked = value; } }

		public bool OnlyPackageReturn { get { return frbitOnlyPackageReturn.Checked; } set { frbitOnlyPackageReturn.Checked = value; } }

		public bool HomeBranch { get { return frbitHomeBranch.Checked; } set { frbitHomeBranch.Checked = value; } }

		#endregion

		#region Dane odbiorcy

		public string RecipientContactPersonName { get { return frtxtRecipientContactPersonName.Text; } set { frtxtRecipientContactPersonName.Text = value; } }

		public string RecipientContactPersonLastName { get { return frtxtRecipientContactPersonLastName.Text; } set { frtxtRecipientContactPersonLastName.Text = value; } }

		public string RecipientContactPersonEmail { get { return frtxtRecipientContactPersonEmail.Text; } set { frtxtRecipientContactPersonEmail.Text = value; } }

		public string RecipientContactPersonPhone { get { return frtxtRecipientContactPersonPhone.Text; } set { frtxtRecipientContactPersonPhone.Text = value; } }

		#endregion

		/// <summary>
		/// Przekazuje ID kontrahenta w celu ustalenia danych osoby kontaktowej oraz informację o zmianie kontrahenta listu przewozowego
		/// </summary>
		/// <param name="vrpCustomerId"></param>
		/// <param name="vrpCustomerChanged"></param>
		public void SetCorrespondenceData(int vrpCustomerId, bool vrpCustomerChanged)
		{
			// The presenter decides the recipient contact person from the customer id, and the
			// flag tells it whether the waybill's customer has changed.
			this.Presenter.SetRecipientContactPerson(vrpCustomerId, vrpCustomerChanged);
		}
	}
}
