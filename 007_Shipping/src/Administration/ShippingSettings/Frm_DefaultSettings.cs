/*
 * Edits either a courier's default shipment settings or a named shipment template, and keeps the
 * edited shipment in vrcShipment. On Load, SetDefaultValueBasedOnCourierType fills the courier,
 * parcel type and account lookups. Setting a parcel type makes the presenter load template data,
 * and FillUserControls then rebuilds one tab per courier-specific view in vrcViews. Courier and
 * account changes feed back into the parcel type handler. Saving validates the form, lets every
 * view write into the shipment and commits through Cl_Model.Instance. The flags vrcIsOnLoad and
 * vrcLoadTemplate stop the change handlers from reacting while the form sets lookup values itself.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using elmeTia.Utilities;
using Shipping.Administration.ShippingSettings.Interface;
using Shipping.Administration.ShippingSettings.Presenter;
using Shipping.Business;
using Shipping.Context;
using Shipping.Entity;
using Shipping.Entity.InPost;
using Shipping.Interface;
using Shipping.Model;
using Shipping.ShipmentRequirements;
using Shipping.Utilities;
using ShippingCommon;

namespace Shipping.Administration.ShippingSettings
{
	public partial class Frm_DefaultSettings : XtraForm, I_DefaultSettings
	{
		/// <summary>
		/// Supplies the courier list and the per-courier parcel type lists that back the lookups.
		/// </summary>
		ClM_Dictionary vrcDict;
		/// <summary>
		/// Holds the views currently shown as tabs. The list object never changes: FillUserControls
		/// fills it, RemoveTabs empties it, and validation and saving walk it.
		/// </summary>
		readonly List<XtraUserControl> vrcViews;
		/// <summary>
		/// Selects the courier branch in nearly every method. It is replaced when the courier
		/// lookup changes or when an existing template is loaded.
		/// </summary>
		Application.Shared.Courier.Enumeration.ECourierType vrcCourier;
		/// <summary>
		/// Is DefaultTemplate or Template, chosen by the constructor. On save it is cast to a byte
		/// and stored in sh_istemplate.
		/// </summary>
		E_ParcelType vrcParcelType;
		tb_cur_Shipment vrcShipment;
		ClP_DefaultSettings vrcPresenter;
		/// <summary>
		/// A value of 0 means a new template is being created, and any positive value loads that
		/// template in SetDefaultValueBasedOnCourierType.
		/// </summary>
		int vrcTemplateId;
		/// <summary>
		/// Set when the GLS login in FillUserControls fails. Save then only warns and closes,
		/// without validating or writing anything.
		/// </summary>
		bool vrcOnlyCloseForm;
		/// <summary>
		/// True while an existing template is being applied. The parcel type handler then skips its
		/// reload, and the courier handler keeps the current shipment.
		/// </summary>
		bool vrcLoadTemplate;
		Cl_ShipmentRequirements vrcShipmentRequrements;
		ClE_ConnectionParameter vrcConnectionParameter;
		Authorization.Data.Get.Interface.I_AuthorizationDataGetter vrcAuthorizationDataGetter;

		/// <summary>
		/// True only for the duration of the Load handler, so both courier lookup handlers ignore
		/// the values the form assigns itself.
		/// </summary>
		bool vrcIsOnLoad;
		/// <summary>
		/// Stops MouseMove from reopening the tooltip on every move until the pointer is over no
		/// child control.
		/// </summary>
		bool vrcIsToolTipShown;

		/// <summary>
		/// InitializeComponent runs first so the controls exist before the presenter receives this
		/// form.
		/// </summary>
		public Frm_DefaultSettings()
		{
			InitializeComponent();

			vrcDict = new ClM_Dictionary();
			vrcViews = new List<XtraUserControl>();
			vrcPresenter = new ClP_DefaultSettings(this);
            vrcShipmentRequrements = new Cl_ShipmentRequirements();
			vrcAuthorizationDataGetter = new Authorization.Data.Get.Cl_AuthorizationDataGetter();

			vrcIsOnLoad = false;
        }

		/// <summary>
		/// Default-settings mode: the parcel type mode is DefaultTemplate, and the connection
		/// requirement check runs here as well as on Load.
		/// </summary>
		public Frm_DefaultSettings(Application.Shared.Courier.Enumeration.ECourierType vrpCourier, ClE_ConnectionParameter vrpConnectionParameter)
			: this()
		{
			vrcCourier = vrpCourier;
			vrcConnectionParameter = vrpConnectionParameter;
			vrcParcelType = E_ParcelType.DefaultTemplate;
			vrcShipmentRequrements.CheckRequireConnectionToOpenShipment(vrcCourier, vrpConnectionParameter);
		}

		/// <summary>
		/// Template mode for the given courier. The connection parameter is fetched here rather
		/// than passed in, and a template id of 0 starts a new template.
		/// </summary>
		public Frm_DefaultSettings(Application.Shared.Courier.Enumeration.ECourierType vrpCourier, int vrpTemplateId)
			: this()
		{
			vrcCourier = vrpCourier;
			vrcConnectionParameter = vrcAuthorizationDataGetter.GetConnectionParameter(vrpCourier, 0);
			vrcTemplateId = vrpTemplateId;
			vrcParcelType = E_ParcelType.Template;
		}

		/// <summary>
		/// Callback handed to the DPD services view. It returns OrderTypeDPD from the first view
		/// implementing I_ShipmentDataDPD, or 0 when there is none, for example after RemoveTabs.
		/// </summary>
		int ShipmentDeliveryTypeChangeEvent()
		{
			foreach (var viewControl in vrcViews)
			{
				if (viewControl is Shipping.View.DPD.Interface.I_ShipmentDataDPD)
				{
					return ((Shipping.View.DPD.Interface.I_ShipmentDataDPD)viewControl).OrderTypeDPD;
				}
			}

			return 0;
		}

		/// <summary>
		/// Does nothing until a parcel type is chosen, and it needs vrcShipment to be loaded. It
		/// replaces all tabs with the views for vrcCourier and always appends the notes tab last.
		/// </summary>
		void FillUserControls()
		{
			if (frintParcelType.EditValue != null)
			{
				RemoveTabs();

                // The chosen account is copied into the shipment before any view is built, because
                // the GLS branch logs in with it.
                if (frintCourierAccount.EditValue != null)
                {
                    vrcShipment.sh_CourierAccountId = Convert.ToInt32(frintCourierAccount.EditValue);
                }

                // The lookup value is cast to E_PPLParcel. Pocztex and Pocztex2021 get the same
                // two views, and any other value adds no PPL view, leaving only the notes tab.
                if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.PPL)
				{
					ShippingCommon.Utilities.E_PPLParcel type = (ShippingCommon.Utilities.E_PPLParcel)frintParcelType.EditValue;
					if (type == ShippingCommon.Utilities.E_PPLParcel.Business)
					{
						vrcViews.Add(new Shipping.View.PPL.UC_ShipmentDetailsBusinessPPL(vrcShipment as tb_cur_ShipmentPPL, true));
					}
					else if(type == ShippingCommon.Utilities.E_PPLParcel.Pocztex)
					{
						vrcViews.Add(new Shipping.View.PPL.UC_ShipmentDetailsPPL(vrcShipment as tb_cur_ShipmentPPL, true));
						vrcViews.Add(new Shipping.View.PPL.UC_ShipmentServicesPPL(vrcShipment as tb_cur_ShipmentPPL, true));
					}
					else if (type == ShippingCommon.Utilities.E_PPLParcel.Pocztex2021)
					{
                        vrcViews.Add(new Shipping.View.PPL.UC_ShipmentDetailsPPL(vrcShipment as tb_cur_ShipmentPPL, true));
                        vrcViews.Add(new Shipping.View.PPL.UC_ShipmentServicesPPL(vrcShipment as tb_cur_ShipmentPPL, true));
                    }
				}
				else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.DHL)
				{
					vrcViews.Add(new Shipping.View.DHL.UC_ShipmentDetailsDHL(vrcShipment as tb_cur_ShipmentDHL, true));
				}
				else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.UPS)
				{
					vrcViews.Add(new Shipping.View.UPS.UC_ShipmentDetailsUPS(vrcShipment as tb_cur_ShipmentUPS, true));
				}
				else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.GLS)
				{
					try
					{
						// Logs in with the shipment's own account id, or with Account.Id when it
						// has none, and fetches the allowed services before the views are created.
						new Couriers.Cl_GLS().LogIn(vrcShipment.sh_CourierAccountId.HasValue ? vrcShipment.sh_CourierAccountId.Value : vrcShipment.Account.Id);
						new Couriers.Cl_GLS(this.Shipment, false).GetAllowedServices();
						vrcViews.Add(new Shipping.View.GLS.UC_ShipmentDetailsGLS(vrcShipment as tb_cur_ShipmentGLS, true));
						vrcViews.Add(new Shipping.View.GLS.UC_ShipmentServicesGLS(vrcShipment as tb_cur_ShipmentGLS));
						vrcViews.Add(new Shipping.View.GLS.UC_ShipmentServicePPE_GLS(vrcShipment as tb_cur_ShipmentGLS));
					}
					catch (SoapException soapException)
					{
						// If the login or the services call fails, no GLS view is added, and Save
						// will only warn and close. The message is looked up by the SOAP fault
						// code name and falls back to the exception text.
						vrcOnlyCloseForm = true;
						var vrlErrorDictionary = (new Utilities.GLS.Cl_GLSErrorDictionary()).ErrorDictionary;
						Cl_Common.Messages.Error(vrlErrorDictionary.ContainsKey(soapException.Code.Name) ? vrlErrorDictionary[soapException.Code.Name] : soapException.Message);
					}
				}
				else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.FedEx)
				{
					vrcViews.Add(new Shipping.View.FedEx.UC_ShipmentDetailsFedEx(vrcShipment as tb_cur_ShipmentFedEx, true));
					vrcViews.Add(new Shipping.View.FedEx.UC_ShipmentServicesFedEx(vrcShipment as tb_cur_ShipmentFedEx, null));
				}
				else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.InPost)
				{					
					// UserName must hold a number, otherwise Convert.ToInt32 throws a
					// FormatException before the view exists.
					vrcViews.Add(new Shipping.View.InPost.UC_ShipmentDetailsInPost(vrcShipment as tb_cur_ShipmentInPost, new ClE_InPostAuthorizationData()
					{
						AccessKey = vrcConnectionParameter.AccessKey,
						ID = Convert.ToInt32(vrcConnectionParameter.UserName)
					}, true));
				}
				else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.DPD)
				{
					Shipping.View.DPD.View.UC_ServicesDPD ucShipmentServicesDPD = new Shipping.View.DPD.View.UC_ServicesDPD(vrcShipment as tb_cur_ShipmentDPD);
					// Subscribed here and unsubscribed in RemoveTabs. The data view is added
					// first, so the callback can find it.
					ucShipmentServicesDPD.ShipmentDeliveryTypeChangeEvent += ShipmentDeliveryTypeChangeEvent;

					vrcViews.Add(new Shipping.View.DPD.View.UC_ShipmentDataDPD(vrcShipment as tb_cur_ShipmentDPD, true));
					vrcViews.Add(ucShipmentServicesDPD);
				}
				else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.PEKAES)
				{
					// Convert.ToInt32 turns a null sh_rec_cu_id into 0.
					vrcViews.Add(new Shipping.View.PEKAES.View.UC_ShipmentDataPEKAES(Convert.ToInt32(vrcShipment.sh_rec_cu_id), vrcShipment as tb_cur_ShipmentPekaes, 0, true));
					vrcViews.Add(new Shipping.View.PEKAES.View.UC_ShipmentCorrespondenceDataPEKAES(vrcShipment as tb_cur_ShipmentPekaes, true));
					vrcViews.Add(new Shipping.View.PEKAES.View.UC_ServicesPEKAES(vrcShipment as tb_cur_ShipmentPekaes));
				}
				else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.Ruch)
				{
					vrcViews.Add(new Shipping.View.Ruch.View.UC_ServicesRuch(vrcShipment as tb_cur_ShipmentRuch, true));
				}
				else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.CZL)
				{
					vrcViews.Add(new Shipping.View.Czechlogistik.Details.View.UC_CzechlogistikShipmentDetails(vrcShipment as tb_cur_ShipmentCZL));
				}
				else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.AllegroOne)
				{
					vrcViews.Add(new Shipping.View.AllegroOne.Details.View.UC_AllegroOneDetails(vrcShipment as tb_cur_ShipmentAllegroOne));

					// For this courier the parcel type value is the service id. The client id
					// comes from xv_int1 of the matching parcel type row, so First throws when no
					// row matches and .Value throws when xv_int1 is null.
					int parcelType = Convert.ToInt32(frintParcelType.EditValue);
					tb_cur_ShipmentAllegroOne allegroOneShipment = vrcShipment as tb_cur_ShipmentAllegroOne;
					allegroOneShipment.aon_ServiceName = vrcPresenter.GetAllegroServiceName(parcelType);
					allegroOneShipment.aon_ServiceId = frintParcelType.EditValue.ToString();
					allegroOneShipment.aon_ClientId = (bsParcelTypes.DataSource as IEnumerable<tb_dic_Value>).First(x => x.xv_obid == parcelType).xv_int1.Value.ToString();
				}

				// Added after the courier views so that notes is always the last tab.
				AddNotesTab();

				foreach (XtraUserControl vrlUC in vrcViews)
				{
					vrlUC.Dock = DockStyle.Fill;

					// Each tab is built through Invoke on the tab control. Its caption comes from
					// TabName when the view implements I_ShipmentRemarks or I_ParcelDetails and is
					// empty otherwise. Parcel-type-aware views are told about the parcel type only
					// after their page has been added.
					frmShipmentSettings.Invoke(new Action(() => 
					{
                        XtraTabPage vrlPageView = new XtraTabPage();
                        if (vrlUC is Shipping.View.Shipment.Interface.I_ShipmentRemarks)
                        {
                            vrlPageView.Text = (vrlUC as Shipping.View.Shipment.Interface.I_ShipmentRemarks).TabName;
                        }
						else if (vrlUC is I_ParcelDetails)
						{
							vrlPageView.Text = (vrlUC as I_ParcelDetails).TabName;
						}

                        vrlPageView.Controls.Add(vrlUC);
                        frmShipmentSettings.TabPages.Add(vrlPageView);

                        if (vrlUC is I_ParcelType)
                        {
                            ((I_ParcelType)vrlUC).ParcelType_Changed();
                        }
                    }));
				}
			}
		}
		void AddNotesTab()
		{
			// The notes view starts from the shipment's courier and sh_note. btnSave_Click finds
			// it again by the control name UC_ShipmentRemarks to read the notes back.
			Shipping.View.Shipment.View.UC_ShipmentRemarks ucShipmentRemarks = new Shipping.View.Shipment.View.UC_ShipmentRemarks();
			ucShipmentRemarks.SetCurrentCourier(vrcShipment.CourierType);
			ucShipmentRemarks.Notes = vrcShipment.sh_note;
			vrcViews.Add(ucShipmentRemarks);
		}

		void RemoveTabs()
		{
			// DPD services views are unsubscribed first so that discarded views no longer call
			// into this form.
			foreach (var viewControl in vrcViews)
			{
				if (viewControl is Shipping.View.DPD.Interface.I_ServicesDPD)
				{
					((Shipping.View.DPD.Interface.I_ServicesDPD)viewControl).ShipmentDeliveryTypeChangeEvent -= ShipmentDeliveryTypeChangeEvent;
				}
			}

			vrcViews.Clear();

			frmShipmentSettings.Invoke(new Action(() => { frmShipmentSettings.TabPages.Clear(); }));
		}

		/// <summary>
		/// Runs every check without stopping early, so all errors are marked at once. Each
		/// I_ParcelDetails view validates itself first.
		/// </summary>
		bool ValidateForm()
		{
			epvError.ClearErrors();

			bool result = true;

			foreach (var vrlUC in vrcViews)
			{
				if (vrlUC is I_ParcelDetails)
				{
					if (!((I_ParcelDetails)vrlUC).ValidateForm())
						result = false;
				}
			}

			if(frintCourierType.EditValue == null)
			{
				result = false;
				epvError.SetError(frintCourierType, Properties.Resources.cnsErrorCourierNotSelected);
				epvError.SetIconAlignment(frintCourierType, ErrorIconAlignment.MiddleRight);
			}

			if (frintParcelType.EditValue == null)
			{
				result = false;
				epvError.SetError(frintParcelType, Properties.Resources.cnsParcelTypeNotSelected);
				epvError.SetIconAlignment(frintParcelType, ErrorIconAlignment.MiddleRight);
			}

			if (frmPanelTemplateName.Visible)
			{
				// Template names must be non-blank and unique. The current shipment's id, or 0
				// when there is no shipment, is passed so that a template can keep its own name.
				if (string.IsNullOrEmpty(frtxtTemplateName.Text.Trim()) || !vrcPresenter.CheckUniqueTemplateName(frtxtTemplateName.Text, this.Shipment?.sh_id ?? 0))
				{
					result = false;
					epvError.SetError(frtxtTemplateName, Properties.Resources.cnsErrorNoTemplateName);
					epvError.SetIconAlignment(frtxtTemplateName, ErrorIconAlignment.MiddleRight);
				}
			}

            // An empty account converts to 0 and fails here, except for AllegroOne or while the
            // account editor is disabled.
            if (frintCourierAccount.Enabled && Convert.ToInt32(frintCourierType.EditValue) != (int)Application.Shared.Courier.Enumeration.ECourierType.AllegroOne && Convert.ToInt32(frintCourierAccount.EditValue) == 0)
            {
                result = false;
                epvError.SetError(frintCourierAccount, "Konto musi zostać uzupełnione.");
                epvError.SetIconAlignment(frintCourierAccount, ErrorIconAlignment.MiddleRight);
            }

			return result;
		}

		void EditParcel()
		{
			SetCourierToolTipValue();

			// Nothing happens without a shipment. Without a parcel type the user is warned first.
			if (this.Shipment != null)
			{
				if (frintParcelType.EditValue == null)
				{
					Cl_Common.Messages.Warning("Najpierw wybierz typ paczki");
					return;
				}

				EmptyParcel();

				// EmptyParcel guarantees at least one parcel. Single throws when the shipment
				// holds more than one.
				var parcel = this.Shipment.tb_cur_Parcel.Single();

				using (Shipping.View.Frm_Parcel frm = new Shipping.View.Frm_Parcel(this.Shipment.CourierType, parcel, vrcShipment, true))
				{
					if (frm.ShowDialog() == DialogResult.OK) 
                        parcel = frm.Parcel;
				}
			}
		}
		/// <summary>
		/// Adds one parcel only when the shipment has none, so repeated calls from EditParcel and
		/// the save path stay idempotent.
		/// </summary>
		void EmptyParcel()
		{
			if (this.Shipment.tb_cur_Parcel.Count == 0)
			{
				var parcel = CreateParcel(this.Shipment.CourierType);

                if (vrcParcelType == E_ParcelType.DefaultTemplate)
                {
					// In default mode the type comes from the shipment's sh_par_type (Value throws
					// when it is null). In template mode it comes from the lookup.
					parcel.par_type = this.Shipment.sh_par_type.Value;
                }
                else
                {
					parcel.par_type = Convert.ToInt16(frintParcelType.EditValue);
				}

				this.Shipment.tb_cur_Parcel.Add(parcel);
			}
		}

        tb_cur_Parcel CreateParcel(Application.Shared.Courier.Enumeration.ECourierType vrpCourierType)
        {
            // The courier is taken from the shipment. UPS parcels use the UPS subtype with a
            // declared value of 0.
            if (this.Shipment.CourierType == Application.Shared.Courier.Enumeration.ECourierType.UPS)
            {
                return new tb_cur_ParcelUPS()
                {
                    eup_DeclaredValue = 0
                };
            }

            return new tb_cur_Parcel();
        }

        void frintParcelType_EditValueChanged(object sender, EventArgs e)
		{
			// Skipped while a template is being loaded, because SetDefaultValueBasedOnCourierType
			// calls FillUserControls itself. The courier and account handlers also call this
			// method directly with null arguments.
			if (!vrcLoadTemplate)
			{
				// The presenter loads template data under a loading indicator only when no
				// shipment exists yet. For an id of 0 this is the path that creates a fresh
				// shipment.
				new Utilities.Cl_ShippingLoader(l =>
				{
					if(this.Shipment == null)
					{
						vrcPresenter.LoadTemplateData(vrcTemplateId);
					}
				}).Execute("Ładowanie");

				if (vrcParcelType == E_ParcelType.Template)
				{
					// In template mode the new type is written into the existing shipment, which
					// is kept, and only the tabs are rebuilt.
					this.Shipment.sh_par_type = Convert.ToInt16(frintParcelType.EditValue);
					//update parcel type only if there is only one parcel assigned
					if (this.Shipment.tb_cur_Parcel.Count == 1)
                    	this.Shipment.tb_cur_Parcel.Single().par_type = Convert.ToInt16(frintParcelType.EditValue);
					FillUserControls();
				}
				else
				{
					// In default mode a parcel that was added but never saved is detached, so it
					// is not inserted by a later SaveChanges once the presenter loads the defaults
					// for the new type.
					if (vrcShipment != null && vrcShipment.tb_cur_Parcel.Count > 0)
					{
						var parcel = vrcShipment.tb_cur_Parcel.Single();
						if (Cl_Model.Instance.Entry(parcel).State == System.Data.Entity.EntityState.Added)
							((IObjectContextAdapter)Cl_Model.Instance).ObjectContext.Detach(parcel);
					}
					
						vrcPresenter.LoadDefaultTemplateData(Convert.ToInt16(frintParcelType.EditValue));
					FillUserControls();
				}
			}

			// Runs even when loading was skipped, so existing views always see the current type.
			ChangeParcelType();
			SetCourierToolTipValue();
		}
		void ChangeParcelType()
		{
			foreach (var viewControl in vrcViews)
			{
				if (viewControl is I_ParcelType)
				{
					((I_ParcelType)viewControl).ParcelType_Changed();
				}
			}
		}
		void frintParcelType_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// Only replacing an existing selection asks for confirmation, and declining cancels
			// the change. The first selection, where the old value is null, passes without a
			// question.
			if (e.OldValue != null)
			{
				if (!Cl_Common.Messages.Question(Properties.Resources.cnsQuestionDefatultValuesSwitchParcelType))
				{
					e.Cancel = true;
				}
			}
			else if(vrcLoadTemplate)
			{
				e.Cancel = false;
			}
			SetCourierToolTipValue();
		}

		void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				// After a failed GLS login this flag sends Save to the warning branch below.
				if (!vrcOnlyCloseForm)
				{
					if (ValidateForm())
					{
						// If no tabs were built, the lookup yields null, and the resulting
						// exception is reported by the catch at the end.
						vrcShipment.sh_note = ((Shipping.View.Shipment.View.UC_ShipmentRemarks)vrcViews.Where(x => x.Name == "UC_ShipmentRemarks").SingleOrDefault()).Notes;
                        // An empty account converts to 0.
                        vrcShipment.sh_CourierAccountId = Convert.ToInt32(frintCourierAccount.EditValue);

						SetTemplateName();
						vrcShipment.sh_istemplate = (Byte)vrcParcelType;

						// Guarantees a parcel exists before the views write their data, since some
						// views may update parcel fields.
						EmptyParcel();

						foreach (var vrlUC in vrcViews)
						{
							if (vrlUC is I_ParcelDetails)
							{
								((I_ParcelDetails)vrlUC).UpdateShipment();
							}
						}

						// A new template created from a shipment that is already stored is
						// detached and its id reset. It is then inserted as a new row instead of
						// overwriting the source shipment.
						if (vrcParcelType == E_ParcelType.Template && vrcTemplateId == 0 && vrcShipment.sh_id != 0)
						{						
							((IObjectContextAdapter)Cl_Model.Instance).ObjectContext.Detach(vrcShipment);
							vrcShipment.sh_id = 0;
						}

						// Only unsaved shipments are added to the context, and the presenter fills
						// their derived fields before the single SaveChanges.
						if (this.Shipment.sh_id == 0)
						{
							Cl_Model.Instance.Shipments.Add(this.Shipment);
							vrcPresenter.FillRedundantFields();
						}

						Cl_Model.Instance.SaveChanges();

						DialogResult = DialogResult.OK;
					}
					else
					{
						Cl_Common.Messages.Error(Properties.Resources.cnsErrorShipment);
					}
				}
				else 
				{
					// The dialog closes with OK although nothing was saved.
					Cl_Common.Messages.Warning(Properties.Resources.WrongUserData);
					DialogResult = DialogResult.OK;
				}
			}
			catch (Exception vrpEx)
			{
				// Any failure, including SaveChanges, is shown as a warning and leaves the dialog
				// open.
				Cl_Common.Messages.Warning(vrpEx.Message);
			}
		}

		void SetTemplateName()
		{
            // An existing template row is renamed. A new row is added only when the name panel is
            // visible, which happens only in template mode.
            if (vrcShipment.tb_cur_ShipmentTemplate.Any())
            {
                vrcShipment.tb_cur_ShipmentTemplate.FirstOrDefault().tmp_Name = frtxtTemplateName.Text;
            }
            else
            {
                if (frmPanelTemplateName.Visible)
                {
                    vrcShipment.tb_cur_ShipmentTemplate.Add(new tb_cur_ShipmentTemplate()
                    {
                        tmp_Name = frtxtTemplateName.Text
                    });
                }
            }
		}

		void Frm_DefaultSettings_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing after a successful save skips the question. Cancel sets DialogResult.Cancel,
			// so it asks, and declining keeps the form open.
			if (DialogResult != DialogResult.OK && !Utilities.Cl_Utilities.CloseFormQuestion())
			{
				e.Cancel = true;
			}
		}

		void Frm_DefaultSettings_Load(object sender, EventArgs e)
		{	
			// Raised around the setup so that the courier lookup handlers ignore the values
			// assigned below. Exceptions are logged and the form still opens.
			vrcIsOnLoad = true;

			try
			{
				vrcShipmentRequrements.CheckRequireConnectionToOpenShipment(vrcCourier, vrcConnectionParameter);
				SetDefaultValueBasedOnCourierType();
			}
			catch (Exception ex)
			{
				ShippingCommon.Cl_Common.Log.HandleException(ex);
			}

			vrcIsOnLoad = false;
		}

		void SetDefaultValueBasedOnCourierType()
		{
			// In default mode the courier is fixed, and the courier lookup stays disabled as set
			// in the designer. Setting the parcel type to 1 fires the parcel type handler, which
			// loads the defaults and builds the tabs.
			if (vrcParcelType == E_ParcelType.DefaultTemplate)
			{
				bsCourierType.DataSource = vrcDict.GetCourierTypes(true);
				RefreshParcelTypes();				

				frintCourierType.EditValue = (int)vrcCourier;
				frintParcelType.EditValue = 1;
				frintParcelType.Width = 450;
				SetColumnsVisibility();
				SetCourierToolTipValue();

				RefreshCourierAccounts();
                SetCourierAccount();
                // Disabled after SetCourierAccount so the stored or default account is still
                // displayed.
                frintCourierAccount.Enabled = false;
			}
			else
			{
				frmPanelTemplateName.Visible = true;
				// The courier can be changed only for a new template. The parcel type stays
				// disabled until an account change enables it in
				// frintCourierAccount_EditValueChanged.
				frintCourierType.Enabled = vrcTemplateId == 0;					
				bsCourierType.DataSource = vrcDict.GetCourierTypes(true);

				RefreshParcelTypes();
				RefreshCourierAccounts();				
				frintParcelType.Enabled = false;

				SetColumnsVisibility();

				if (vrcTemplateId > 0)
				{
					// The flag is set before the presenter loads, so the parcel type assignment
					// below does not trigger a second load. The courier is then taken from the
					// loaded shipment.
					vrcLoadTemplate = true;
					vrcPresenter.LoadTemplateData(vrcTemplateId);
					vrcCourier = (Application.Shared.Courier.Enumeration.ECourierType)vrcShipment.sh_couriertype;
					frintCourierType.EditValue = vrcShipment.sh_couriertype;

					if (vrcShipment.tb_cur_ShipmentTemplate.Any())
					{
						frtxtTemplateName.Text = vrcShipment.tb_cur_ShipmentTemplate.FirstOrDefault().tmp_Name;
					}
					else
					{
						frtxtTemplateName.Text = string.Empty;
					}

					frintParcelType.EditValue = (int)vrcShipment.sh_par_type.Value;
					FillUserControls();
					// SetCourierAccount runs after the flag is cleared, so any account change it
					// causes goes through the normal parcel type handler path.
					vrcLoadTemplate = false;
                    SetCourierAccount();
                }

				SetCourierToolTipValue();
			}
		}
		void SetCourierToolTipValue()
		{
			// The tooltip follows the text currently shown in the parcel type editor.
			frintParcelType.ToolTip = frintParcelType.Text;
		}
		void SetColumnsVisibility()
		{
			// Columns[0] is xv_name and Columns[1] is xv_desc, in the designer's order. The
			// caption is reset first so the AllegroOne caption does not persist after switching
			// couriers. The description is hidden for InPost.
			frintParcelType.Properties.Columns.First(x => x.FieldName == "xv_desc").Caption = "Opis";
            frintParcelType.Properties.Columns[1].Visible = vrcCourier != Application.Shared.Courier.Enumeration.ECourierType.InPost;

            if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.DHL)
            {
                frintParcelType.Properties.Columns[0].Width = 50;
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.UPS)
            {
                frintParcelType.Properties.Columns[0].Width = 75;
            }
            else if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.AllegroOne)
            {
                // AllegroOne keeps its previous name column width.
                frintParcelType.Properties.Columns.First(x => x.FieldName == "xv_desc").Caption = "Konto Allegro";
            }
            else
            {
                frintParcelType.Properties.Columns[0].Width = 100;
            }
        }

		void frintCourierType_EditValueChanged(object sender, EventArgs e)
		{
			if (!vrcIsOnLoad)
			{
				try
				{
					// The shipment is dropped unless a template is loading, so the next parcel
					// type change makes the presenter load a new one.
					if (!vrcLoadTemplate && vrcShipment != null)
					{
						vrcShipment = null;
					}

					vrcCourier = (Shipping.Application.Shared.Courier.Enumeration.ECourierType)Convert.ToInt16(frintCourierType.EditValue);
					vrcConnectionParameter = vrcAuthorizationDataGetter.GetConnectionParameter(vrcCourier, 0);

					// Clearing the parcel type raises its changing and changed events as well. The
					// sources are emptied before refreshing, so AllegroOne keeps an empty account
					// list.
					frintParcelType.EditValue = null;
					RemoveTabs();
					bsParcelTypes.DataSource = null;
					bsCourierAccounts.DataSource = null;
					RefreshParcelTypes();
					RefreshCourierAccounts();
					SetCourierAccount();
					// AllegroOne has no account to choose, so the parcel type handler runs
					// directly here and the parcel type editor is enabled.
					if(vrcCourier== Application.Shared.Courier.Enumeration.ECourierType.AllegroOne)
                    {
						frintParcelType_EditValueChanged(null, null);
						frintParcelType.Enabled = true;
					}
					SetColumnsVisibility();
					SetCourierToolTipValue();
				}
				catch (Exception vrpEx)
				{
					// Errors are shown to the user instead of propagating out of the event.
					Cl_Common.Messages.Message(vrpEx.Message);
				}
			}
		}

		void RefreshParcelTypes()
		{
			// AllegroOne parcel types come from the presenter, and those of other couriers come
			// from the dictionary.
			if (vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.AllegroOne)
			{
				bsParcelTypes.DataSource = vrcPresenter.GetAllegroOneParcelTypes();
			}
            else
            {
				bsParcelTypes.DataSource = vrcDict.GetParcelTypes(vrcCourier);
			}
		}
		void RefreshCourierAccounts()
		{
			// This courier type has no account selection. The editor is disabled and the
			// account list is left as it was, which the courier handler has already cleared.
			if(vrcCourier == Application.Shared.Courier.Enumeration.ECourierType.AllegroOne)
			{
				frintCourierAccount.Enabled = false;
				return;
			}
			else 
			{
				// The account list then comes from the presenter for the current courier.
				frintCourierAccount.Enabled = true;
			}

			var courierAccounts = vrcPresenter.GetCourierAccounts();			
			bsCourierAccounts.DataSource = courierAccounts;

			// An empty list only informs the user. ValidateForm later rejects the missing account.
			if (!(bsCourierAccounts.DataSource as IEnumerable<tb_dic_Value>).Any())
			{
				Cl_Common.Messages.Message("Przed dodaniem szablonu należy dodać konto dla danego kuriera. Zapis szablonu nie będzie możliwy.");
			}
		}

        void SetCourierAccount()
		{
			// An account stored on the shipment takes precedence. Otherwise, for every courier
			// except AllegroOne, the account whose xv_int1 equals 1 is chosen.
			if (vrcShipment != null &&
				vrcShipment.sh_CourierAccountId is int &&
				vrcShipment.sh_CourierAccountId != 0)
			{
				frintCourierAccount.EditValue = vrcShipment.sh_CourierAccountId;
			}
			else
			{
				if(Convert.ToInt32(frintCourierType.EditValue) != (int)Application.Shared.Courier.Enumeration.ECourierType.AllegroOne)
                {
					if ((bsCourierAccounts.DataSource as IEnumerable<tb_dic_Value>).Any())
					{
						frintCourierAccount.EditValue = (bsCourierAccounts.DataSource as IEnumerable<tb_dic_Value>).FirstOrDefault(x => x.xv_int1 == 1).xv_id;
					}
				}
			}
		}

		void frintCourierType_EditValueChanging(object sender, ChangingEventArgs e)
		{
			if (!vrcIsOnLoad)
			{
				try
				{
					// Switching to GLS first loads the default GLS account and cancels the switch
					// when its login or decrypted password is missing.
					if(((Application.Shared.Courier.Enumeration.ECourierType)e.NewValue) == Application.Shared.Courier.Enumeration.ECourierType.GLS)
					{
						Shipping.DAL.I_ShippingDAO vrlShippingDAO = new Shipping.DAL.Cl_ShippingDAO(Cl_Connection.ConnectionString);

						var glsAccountListModel = vrlShippingDAO.Query.CourierAccountQueryService.CourierAccountListLoad((int)Application.Shared.Courier.Enumeration.ECourierType.GLS).FirstOrDefault(x => x.IsDefault == true);
						var glsAccount = vrlShippingDAO.Query.CourierAccountQueryService.CourierAccountGet(glsAccountListModel.Id);
						if (glsAccount.Login == null ||
							glsAccount.DecryptedPassword == null)
						{
							e.Cancel = true;
							// The cancel is set before throwing. The generic catch below only
							// logs, so the switch stays cancelled.
							throw new InvalidOperationException(Properties.Resources.GLSNoLoginOrPassword);
						}
					}
				}
				catch (Utilities.CustomException.Cl_CourierConnectionException vrpEx)
				{
					Cl_Common.Messages.Warning(vrpEx.Message);
					// Connection failures are shown as warnings and cancel the switch. Other
					// exceptions are only logged, and the switch then goes ahead.
					e.Cancel = true;
				}
				catch (Exception vrpEx)
				{
					Cl_Common.Log.HandleException(vrpEx);
				}
			}
		}

		void ttbEditParcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				// Exceptions from the parcel dialog are logged, not shown.
				EditParcel();
			}
			catch (Exception vrpEx)
			{
				Cl_Common.Log.HandleException(vrpEx);
			}
		}

		/// <summary>
		/// Exposes vrcShipment. The methods above read the property and the field interchangeably.
		/// </summary>
		public tb_cur_Shipment Shipment
		{
			get { return vrcShipment; }
			set { vrcShipment = value; }
		}
        /// <summary>
        /// Setting this property only changes the field and does not refresh any lookup or tab.
        /// </summary>
        public Application.Shared.Courier.Enumeration.ECourierType Courier
        {
			get { return vrcCourier; }
			set { vrcCourier = value; }
		}

        void Frm_DefaultSettings_MouseMove(object sender, MouseEventArgs e)
		{
			// Hovering over the parcel type editor shows its text for 3000 ms, centred on the
			// editor. It is shown once until the pointer is over no child control, which resets
			// the flag.
			Control control= GetChildAtPoint(e.Location);
			System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();

			if(control!=null)
			{
				if(control==frintParcelType && vrcIsToolTipShown==false)
				{
					string text=Convert.ToString(frintParcelType.Text);
					toolTip.Show(text,frintParcelType,Convert.ToInt32(frintParcelType.Width/2),Convert.ToInt32(frintParcelType.Height/2),3000);

					vrcIsToolTipShown=true;
				}
			}
            else
            {
				vrcIsToolTipShown = false;
			}
		}

		private void frintCourierAccount_EditValueChanged(object sender, EventArgs e)
		{
			// Choosing an account unlocks the parcel type, and rerunning its handler reloads the
			// shipment data and tabs for that account.
			frintParcelType.Enabled = true;
			frintParcelType_EditValueChanged(null, null);

			if(Convert.ToInt32(frintCourierType.EditValue) == (int)Application.Shared.Courier.Enumeration.ECourierType.InPost)
			{
				// InPost rechecks its connection requirement whenever the account changes.
				vrcShipmentRequrements.CheckRequireConnectionToOpenShipment((Shipping.Application.Shared.Courier.Enumeration.ECourierType)Convert.ToInt32(frintCourierType.EditValue), 0);
			}
		}
	}
}
