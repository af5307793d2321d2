/*
 * Lets the user search box machines, either all of them filtered by type and payment option or
 * only those near a given delivery address, shows them in a grid and hands back the chosen
 * machine's name and description. On load the presenter fills the lookups through the setter
 * properties, the stored search option is applied, and the "nearest" choice is disabled when no
 * address was given. The search button validates both lookups, runs one presenter query under a
 * loader, then binds Presenter.BoxMachineList to the grid. A left double-click on a row or Save
 * picks the current row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Shipping.Application.Shared.InPost.Parcel.Enumeration;
using Shipping.Properties;
using Shipping.Utilities;
using Shipping.Utilities.Geocoding.Entity;
using Shipping.Utilities.InPost;
using Shipping.Utilities.InPost.Entity;
using Shipping.View.InPost.Interface;
using Shipping.View.InPost.Presenter;
using ShippingCommon;

namespace Shipping.View.InPost
{
    using Resources = Shipping.Properties.Resources;
	internal partial class Frm_BoxMachineList : Frm_BaseForm, I_BoxMachineList
	{
		/// <summary>
		/// Filled only by GetSelectedBoxMachine and read by the caller through BoxMachineName and
		/// BoxMachineDescription; null until a row has been picked.
		/// </summary>
		private string vrcBoxMachineName;
		private string vrcBoxMachineDescription;
		private EInPostParcelType vrcShipmentType;
		/// <summary>
		/// May be null; Load then disables the "nearest" option, and
		/// CheckCorrectnessOfBasicAddressInformation throws if it is null.
		/// </summary>
		private ClE_BaseAddressInformation vrcAddress;

		public Frm_BoxMachineList(ClE_BaseAddressInformation vrpAddress)
		{
			InitializeComponent();
			vrcAddress = vrpAddress;
		}

		public Frm_BoxMachineList(ClE_BaseAddressInformation vrpAddress, EInPostParcelType vrpShipmentType)
			: this(vrpAddress)
		{
			vrcShipmentType = vrpShipmentType;
		}

		protected override ClP_BaseForm CreatePresenter()
		{
			return new ClP_BoxMachineList(this);
		}

		/// <summary>
		/// Checks both lookups instead of stopping at the first one, so each empty field gets its
		/// own icon. Old errors are cleared first so a field that has since been filled loses its
		/// icon.
		/// </summary>
		private bool ValidateFilters()
		{
			epvError.ClearErrors();
			var vrlcResult = true;
			if(frintBoxMachineType.EditValue == null)
			{
				epvError.SetError(frintBoxMachineType, Resources.InPostNoBoxMachineType, ErrorType.Critical);
				epvError.SetIconAlignment(frintBoxMachineType, ErrorIconAlignment.MiddleRight);
				vrlcResult = false;
			}

			if(frintPaymentType.EditValue == null)
			{
				epvError.SetError(frintPaymentType, Resources.InPostNoPaymentType, ErrorType.Critical);
				epvError.SetIconAlignment(frintPaymentType, ErrorIconAlignment.MiddleRight);
				vrlcResult = false;
			}

			return vrlcResult;
		}

		private void LoadNearestBoxMachines()
		{
			// The spin value is converted with Convert.ToInt32, which rounds to the nearest even
			// integer: 2.6 becomes 3, 2.5 becomes 2. The enum cast relies on ValidateFilters
			// having rejected a null payment type.
			DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
			Presenter.GetNearestBoxMachineList(vrcAddress, Convert.ToInt32(frintDistanceFromRelativePoint.Value), (E_InPostBoxMachineCodOption) frintPaymentType.EditValue);
			DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = false;
		}

		private void LoadBoxMachinesList()
		{
			DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
			// Both unboxing casts rely on ValidateFilters having rejected null lookups; a null
			// value would throw here.
			Presenter.GetBoxMachineList((E_InPostBoxMachineCodOption) frintPaymentType.EditValue, (E_InPostBoxMachineType) frintBoxMachineType.EditValue);
			DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = false;
		}

		/// <summary>
		/// The binding source's current item follows the focused grid row. Returns false and leaves
		/// the fields unchanged when there is none, for example when the list is empty.
		/// </summary>
		private bool GetSelectedBoxMachine()
		{
			var vrlcResult = false;
			if(bsBoxMachines.Current != null)
			{
				vrcBoxMachineName = ((ClE_InPostBoxMachine) bsBoxMachines.Current).Name;
				vrcBoxMachineDescription = ((ClE_InPostBoxMachine) bsBoxMachines.Current).Description;
				vrlcResult = true;
			}

			return vrlcResult;
		}

		/// <summary>
		/// Both modes reset type and payment to 1. "All" lets the user pick the type, hides
		/// Distance and locks the distance editor. "Nearest" locks the type, shows Distance instead
		/// of Type and makes the distance editable.
		/// </summary>
		private void InitializeBoxMachineSearchOption()
		{
			try
			{
				var vrlcSearchOption = (E_InPostBoxMachineSearchOption) frintBoxMachineSearchOption.EditValue;
				switch(vrlcSearchOption)
				{
					case E_InPostBoxMachineSearchOption.All:
						frintBoxMachineType.EditValue = 1;
						frintPaymentType.EditValue = 1;
						frintBoxMachineType.Enabled = true;
						colDistance.Visible = false;
						colType.Visible = true;
						frintDistanceFromRelativePoint.Properties.ReadOnly = true;
						break;
					case E_InPostBoxMachineSearchOption.NearestBoxMachine:
						frintBoxMachineType.EditValue = 1;
						frintPaymentType.EditValue = 1;
						frintBoxMachineType.Enabled = false;
						colDistance.Visible = true;
						colType.Visible = false;
						frintDistanceFromRelativePoint.Properties.ReadOnly = false;
						break;
				}
			}
			catch(Exception vrpException)
			{
				Cl_Common.Log.HandleException(vrpException);
			}
		}

		private void CheckCorrectnessOfBasicAddressInformation()
		{
			if(vrcAddress == null)
			{
				throw new InvalidOperationException(Resources.LackAddressFields);
			}

			// Needs a street and at least a city or a post code. Street plus post code alone
			// passes, while an empty street always fails.
			if((string.IsNullOrEmpty(vrcAddress.City) && string.IsNullOrEmpty(vrcAddress.PostCode)) || string.IsNullOrEmpty(vrcAddress.Street))
			{
				throw new InvalidOperationException(Resources.LackAddressFields);
			}
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			try
			{
				if(ValidateFilters())
				{
					var vrlcSearchOption = (E_InPostBoxMachineSearchOption) frintBoxMachineSearchOption.EditValue;
					switch(vrlcSearchOption)
					{
						case E_InPostBoxMachineSearchOption.All:
							Cl_Utilities.ExecuteMethodWithLoader(LoadBoxMachinesList, "Ładowanie");
							break;
						case E_InPostBoxMachineSearchOption.NearestBoxMachine:
							// A missing address throws here; the catch below logs it, and no
							// search runs.
							CheckCorrectnessOfBasicAddressInformation();
							Cl_Utilities.ExecuteMethodWithLoader(LoadNearestBoxMachines, "Ładowanie");
							break;
					}

					// The grid is rebound after either branch, so a new search replaces the
					// previous result.
					BoxMachineList = Presenter.BoxMachineList;
				}
			}
			catch(Exception vrpException)
			{
				Cl_Common.Log.HandleException(vrpException);
			}
		}

		private void Frm_BoxMachineList_Load(object sender, EventArgs e)
		{
			try
			{
				Presenter.LoadData();
				// Set before InitializeBoxMachineSearchOption so the controls match the stored
				// default.
				frintBoxMachineSearchOption.EditValue = Cl_Common.ShippingParameters.InPostBoxMachineSearchOption;
				InitializeBoxMachineSearchOption();

				if(vrcAddress == null)
				{
					// Item 1 is the "nearest" radio item.
					frintBoxMachineSearchOption.Properties.Items[1].Enabled = false;
					frintDistanceFromRelativePoint.EditValue = null;
				}
				else
				{
					frintDistanceFromRelativePoint.EditValue = Cl_Common.ShippingParameters.InPostSearchBoxMachineNumber;
				}
			}
			catch(Exception vrpException)
			{
				Cl_Common.Log.HandleException(vrpException);
			}
		}

		private void frintBoxMachineSearchOption_SelectedIndexChanged(object sender, EventArgs e)
		{
			InitializeBoxMachineSearchOption();
		}

		private void grcBoxMachines_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			var vrlcHit = grvBoxMachines.CalcHitInfo(e.Location);
			// Negative row handles, such as the auto filter row, are skipped, so only real data
			// rows close the dialog.
			if(e.Button == MouseButtons.Left && vrlcHit.InRow && vrlcHit.RowHandle >= 0)
			{
				if(GetSelectedBoxMachine())
				{
					DialogResult = DialogResult.OK;
				}
			}
		}

		/// <summary>
		/// Reached from the "Wybierz" button. Without a current row it shows an error and keeps the
		/// form open.
		/// </summary>
		protected override void Save()
		{
			try
			{
				if(GetSelectedBoxMachine())
				{
					base.Save();
				}
				else
				{
					Cl_Common.Messages.Error(Resources.InPostNoBoxMachine);
				}
			}
			catch(Exception vrpException)
			{
				Cl_Common.Log.HandleException(vrpException);
			}
		}

		public ClP_BoxMachineList Presenter
		{
			// Null if the base form holds a presenter of another type.
			get { return vrcPresenter as ClP_BoxMachineList; }
		}

		public IEnumerable<ClE_InPostBoxMachine> BoxMachineList
		{
			set { bsBoxMachines.DataSource = value; }
		}

		public IEnumerable<Cl_DictionaryObject> CodOptions
		{
			set { bsCod.DataSource = value; }
		}

		public IEnumerable<Cl_DictionaryObject> BoxMachineType
		{
			set { bsBoxMachineType.DataSource = value; }
		}

		public string BoxMachineName
		{
			get { return vrcBoxMachineName; }
		}

		public string BoxMachineDescription
		{
			get { return vrcBoxMachineDescription; }
		}

		public EInPostParcelType ShipmentType
		{
			get => vrcShipmentType;
			set => vrcShipmentType = value;
		}
	}
}
