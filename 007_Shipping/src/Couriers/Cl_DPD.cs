/*
 * Connects a shipment to the DPD web service. It downloads shipping labels, builds and prints
 * dispatch protocols, and moves a shipment's status through sending and deletion. Each public
 * operation checks `sh_status` first, then calls a private helper. The helpers chain
 * `CreateSession`, then parcel waybill data, then `CreateServiceParams`, then the service call.
 * They share the current shipment, the DPD authorization data and the print manager created by the
 * constructor. Results and failures are reported as events through `AddEvent` rather than thrown
 * to the caller.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using Shipping.Cl_DPDWebService;
using Shipping.Context;
using Shipping.Controls;
using Shipping.Interface;
using Shipping.Model;
using Shipping.Print;
using Shipping.Print.DispatchConfirmation;
using Shipping.Properties;
using Shipping.Utilities;
using Shipping.Utilities.DPD.AuthorizationData;
using Shipping.Utilities.DPD.Extension;
using Shipping.Utilities.DPD.OrderCourier;
using Shipping.Utilities.EventViewer;
using ShippingCommon;
using ShippingCommon.Utilities;
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Web.Services.Protocols;

namespace Shipping.Couriers
{
    using Resources = Shipping.Properties.Resources;
	class Cl_DPD : Cl_BaseCourier, I_Courier
	{
		/// <summary>
		/// Holds null when the shipment passed in is not a `tb_cur_ShipmentDPD`, and also after the
		/// parameterless constructor.
		/// </summary>
		private tb_cur_ShipmentDPD vrcShipment;
		/// <summary>
		/// Built once per instance from the shipment and passed with every DPD service request.
		/// </summary>
		private authDataV1 vrcAuthorizationData;
		private Cl_PrintManager vrcPrintManager;
		/// <summary>
		/// Set only by the three-argument constructor; `PrintDispatchConfirmation` replaces a null
		/// value with a list holding just the current shipment.
		/// </summary>
		private IEnumerable<tb_cur_Shipment> vrcSelectedShipments;

		public Cl_DPD()
		{
			// Frame 1 is the direct caller; construction succeeds only when both its declaring
			// type's full name and its method name equal the configured resource values, otherwise
			// it throws.
			StackTrace vrlStackTrace = new StackTrace();
			if (vrlStackTrace.GetFrame(1).GetMethod().ReflectedType.FullName != Resources.AdministrationClassName || vrlStackTrace.GetFrame(1).GetMethod().Name != Resources.DPDTestConnectionMethodName)
			{
				throw new ArgumentException(Resources.DPDTestConnectionConstructorError);
			}
		}

		/// <summary>
		/// The shipment is cast to the DPD type, so any other type leaves `vrcShipment` null, and
		/// later operations that read it fail inside their try blocks.
		/// </summary>
		public Cl_DPD(tb_cur_Shipment vrpShipment, Boolean vrpShowMessage)
		{
			this.vrcShowMessages = vrpShowMessage;
			this.vrcShipment = vrpShipment as tb_cur_ShipmentDPD;
			this.vrcAuthorizationData = CreateAuthorizationData(vrpShipment);
			this.vrcPrintManager = new Cl_PrintManager();
		}

		public Cl_DPD(tb_cur_Shipment vrpShipment, Boolean vrpShowMessage, IEnumerable<tb_cur_Shipment> vrlSelectedShipments)
		{
			this.vrcShowMessages = vrpShowMessage;
			this.vrcShipment = vrpShipment as tb_cur_ShipmentDPD;
			this.vrcAuthorizationData = CreateAuthorizationData(vrpShipment);
			this.vrcPrintManager = new Cl_PrintManager();
			this.vrcSelectedShipments = vrlSelectedShipments;
		}

		public Boolean CheckStatus()
		{
			// Always reports the operation as unavailable (logged as an error) and returns false.
			this.AddEvent(Resources.cnsOperationNotAvaliable, Resources.cnsOperationCheckStatus, E_EventType.Error);
			return false;
		}

		public Boolean DownloadLabels(Int32 vrpQuantity = 1, String vrpPrinterName = "", Boolean initializedByAPI = false)
		{
			try
			{
				String vrlLabelPath = String.Empty;

				// Labels are requested only for statuses 2, 3 and 4; every other status just logs
				// an error and falls through to return false.
				switch (vrcShipment.sh_status)
				{
					case 2:
					case 3:
					case 4:

						// A fresh parcel object serves only as a carrier for the single label
						// document that `GenerateLabel` returns for all of the shipment's parcels.
						tb_cur_Parcel vrlParcel = new tb_cur_Parcel();
						Boolean vrlResult = GenerateLabel(vrlParcel);
						if (vrlResult && Cl_Common.ShippingParameters.SaveLabelToDataBase)
						{
							// When labels are saved to the database, every parcel of the shipment
							// receives the same bytes and type, since DPD returned one document
							// covering them all.
							foreach (tb_cur_Parcel vrlLoppParcel in vrcShipment.tb_cur_Parcel)
							{
								vrlLoppParcel.par_label = vrlParcel.par_label;
								vrlLoppParcel.par_labeltype = vrlParcel.par_labeltype;
							}
						}

						if (vrlResult && vrlParcel.par_label != null)
						{
							// The file path is built as catalog, waybill number and label type.
							// For example, catalog P, waybill W1 and type T give "P\W1.T"; an
							// existing file with that name is overwritten.
							String vrlFilePath = String.Format("{0}\\{1}.{2}", Cl_Common.ShippingParameters.DPDLabelCatalogPath, vrcShipment.sh_waybillnumber, vrlParcel.par_labeltype);
							File.WriteAllBytes(vrlFilePath, vrlParcel.par_label);
							this.AddEvent(String.Format("{0}: {1}", vrcShipment.sh_waybillnumber, Resources.cnsLabelsDownloaded), Resources.cnsOperationDownloadLabel, E_EventType.Message);
							vrlLabelPath = vrlFilePath;
						}
						else
						{
							this.AddEvent(String.Format("Nie udało się pobrać etykiet dla przesyłki o numerze: {0}", vrcShipment.sh_waybillnumber), Resources.cnsOperationDownloadLabel, E_EventType.Error);
						}

						// Printing happens either when the label was obtained and automatic label
						// printing is enabled for the courier, or whenever the call came from the
						// API.
						if ((vrlResult && Cl_Common.ShippingParameters.GetAutomaticPrintsParametersBooleanValue(vrcShipment.CourierType, E_AutomaticPrintsParameter.AutomaticPrintLabel)) || initializedByAPI == true)
						{
							this.vrcPrintManager.PrintLabel(vrlLabelPath, vrpQuantity, Shipping.Application.Shared.Courier.Enumeration.ECourierType.DPD, vrpPrinterName);
						}

						// Statuses 2 to 4 return true only when a label was obtained; a failure
						// is also reported as an event.
						return vrlResult && vrlParcel.par_label != null;
					default:
						this.AddEvent("Operacje nie jest dostępna na tym poziomie realizacji przesyłki", Resources.cnsOperationDownloadLabel, E_EventType.Error);
						break;
				}
			}
			catch (Exception vrlEx)
			{
				this.AddEvent(vrlEx.Message, Resources.cnsOperationDownloadLabel, E_EventType.Error);
			}

			return false;
		}

		public Boolean PrintCod()
		{
			// Reports cash-on-delivery printing as unavailable, logged as a message rather than an
			// error.
			this.AddEvent(Resources.cnsOperationNotAvaliable, Resources.cnsOperationPrintCod, E_EventType.Message);
			return false;
		}

		public Boolean OrderCourier()
		{
			try
			{
				// The order helper receives this instance's event manager, so its events land in
				// the same log.
				Cl_DPDOrderCourier vrlOrderCourier = new Cl_DPDOrderCourier(vrcEventManager);
				vrlOrderCourier.OrderCourier(this.vrcShipment);

				// The dispatch confirmation is printed right after ordering only when automatic
				// printing of it is enabled for this courier type.
				if (Cl_Common.ShippingParameters.GetAutomaticPrintsParametersBooleanValue(vrcShipment.CourierType, E_AutomaticPrintsParameter.AutomaticPrintDispatchConfirmation))
				{
					PrintDispatchConfirmation();
				}
			}
			catch (Exception vrlException)
			{
				this.AddEvent(vrlException.Message, Resources.cnsOperationOrderCourier, E_EventType.Error);
			}
			return false;
		}

		public void PrintDispatchConfirmation()
		{
			switch (vrcShipment.sh_status)
			{
				// Only status 4 allows a protocol; other statuses log an error.
				case 4:
					List<tb_cur_ShipmentDPD> vrlShipmentBPDs = new List<tb_cur_ShipmentDPD>();
					List<tb_cur_ShipmentDPD> vrlShipmentCPDs = new List<tb_cur_ShipmentDPD>();

					int vrlShipmentBPDQuantity = 0;
					int vrlShipmentCPDQuantity = 0;

					if (this.vrcSelectedShipments == null)
						vrcSelectedShipments = new List<tb_cur_Shipment>() { vrcShipment };

					// Shipments of other couriers, and DPD shipments whose order type is neither
					// national nor international, are skipped. The national and international
					// groups are kept apart because each needs its own session type and protocol.
					foreach (tb_cur_Shipment vrlShipment in vrcSelectedShipments)
					{
						if (vrlShipment.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.DPD)
						{
							if (Convert.ToInt32(((tb_cur_ShipmentDPD)vrlShipment).dpd_OrderType) == (int)Shipping.Utilities.DPD.Enumeration.E_OrderTypeDPD.National)
							{
								vrlShipmentBPDs.Add((tb_cur_ShipmentDPD)vrlShipment);
								// Parcel counts are summed per group because
								// `DownloadDispatchConfirmation` sizes its parcel array from this
								// total.
								vrlShipmentBPDQuantity += vrlShipment.tb_cur_Parcel.Count();
							}
							else if (Convert.ToInt32(((tb_cur_ShipmentDPD)vrlShipment).dpd_OrderType) == (int)Shipping.Utilities.DPD.Enumeration.E_OrderTypeDPD.International)
							{
								vrlShipmentCPDs.Add((tb_cur_ShipmentDPD)vrlShipment);
								vrlShipmentCPDQuantity += vrlShipment.tb_cur_Parcel.Count();
							}
						}
					}

					// If either download throws, the status update and save below are skipped and
					// the exception message is logged.
					try
					{
						if (vrlShipmentBPDs.Any())
						{
							DownloadDispatchConfirmation(vrlShipmentBPDs, vrlShipmentBPDQuantity);
						}

						if (vrlShipmentCPDs.Any())
						{
							DownloadDispatchConfirmation(vrlShipmentCPDs, vrlShipmentCPDQuantity);
						}

						//ustawienie statusu tylko dla wybranej przesyłki
						vrcShipment.sh_status = (int)E_ShipmentStatus.CourierOrdered;
						// Saves through the shared model instance, which persists any other
						// pending changes in that context too.
						Model.Cl_Model.Instance.SaveChanges();
					}
					catch (Exception vrlEx)
					{
						this.AddEvent(vrlEx.Message, Resources.cnsOperationPrintDispatchConfirmation, E_EventType.Error);
					}
					break;
				default:
					this.AddEvent(Resources.cnsActionNotAvaliable, Resources.cnsOperationPrintDispatchConfirmation, E_EventType.Error);
					break;
			}
		}

		public Boolean Send()
		{
			try
			{
				switch (vrcShipment.sh_status)
				{
					case 4:
						// With messages disabled the shipment is marked sent without asking; with
						// messages enabled a "no" answer leaves the status at 4 and returns false.
						if (!vrcShowMessages || Cl_Common.Messages.Question(String.Format("{0}: {1}", vrcShipment.sh_fullnumber, "Czy przesyłka została wysłana?"), elmeTia.Utilities.E_WhitespaceCharacterType.None))
						{
							// Only the in-memory status changes here; nothing is saved in this
							// method.
							this.vrcShipment.sh_status = (int)E_ShipmentStatus.Sent;
							this.AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationSend, E_EventType.Message);
							return true;
						}
						break;
					default:
						AddEvent(Resources.cnsActionNotAvaliable, Resources.cnsOperationSend, E_EventType.Error);
						break;
				}
			}
			catch (Exception vrlEx)
			{
				AddEvent(vrlEx.Message, Resources.cnsOperationSend, E_EventType.Error);
			}

			return false;
		}

		public Boolean CanDelete()
		{
			// Every status except Deleted counts as deletable.
			if (this.vrcShipment.StatusEnum == E_ShipmentStatus.Deleted)
				return false;
			else
				return true;
		}

		public Boolean Delete()
		{
			try
			{
				switch (this.vrcShipment.StatusEnum)
				{
					case E_ShipmentStatus.Deleted:
						break;
					default:
						// The comparison relies on the enum order: statuses before Sent are
						// deleted without a prompt.
						if (this.vrcShipment.StatusEnum < E_ShipmentStatus.Sent)
						{
							vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;
							this.AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationDelete, E_EventType.Message);
							return true;
						}
						else
						{
							// From Sent onward, deletion needs both messages enabled and the
							// user's confirmation, so a silent call returns false without
							// deleting.
							if (this.vrcShowMessages && Cl_Common.Messages.Question(Resources.DPDShipmentDelete, elmeTia.Utilities.E_WhitespaceCharacterType.None))
							{
								vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;
								this.AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationDelete, E_EventType.Message);
								return true;
							}
						}
						break;
				}
			}
			catch (Exception vrlEx)
			{
				AddEvent(vrlEx.Message, Resources.cnsOperationDelete, E_EventType.Error);
			}

			return false;
		}

		void PrintDispatchConfirmation(String vrpFilePath)
		{
			// Prints one copy of the saved protocol file.
			Cl_DispatchConfirmationPrinter vrlPrinter = new Cl_DispatchConfirmationPrinter();
			vrlPrinter.PrintDispatchConfirmation(vrpFilePath, 1);
		}

		#region Pomocnicze

		private void CreatePickupAdress(pickupAddressDSPV1 vrlPickupAdress, tb_cur_ShipmentDPD vrpShipment)
		{
			vrlPickupAdress.company = vrpShipment.Account.Company;
			vrlPickupAdress.city = vrpShipment.Account.SenderCity;

			if (!String.IsNullOrEmpty(vrpShipment.Account.SenderFlatNr))
			{
				// Appends the flat number after a slash only when one exists. For example, street
				// "Main", house 5 and flat 3 give "Main 5/3", and with no flat the result is "Main
				// 5".
				vrlPickupAdress.address = vrpShipment.Account.SenderStreet + " " + vrpShipment.Account.SenderHouseNr + "/" + vrpShipment.Account.SenderFlatNr;
			}
			else
			{
				vrlPickupAdress.address = vrpShipment.Account.SenderStreet + " " + vrpShipment.Account.SenderHouseNr;
			}

			vrlPickupAdress.postalCode = vrpShipment.Account.SenderPostCode;
			vrlPickupAdress.phone = vrpShipment.Account.SenderPhone;
			vrlPickupAdress.name = vrpShipment.Account.SenderName + " " + vrpShipment.Account.SenderSurName;
			// The numeric client id comes from the account's decrypted additional parameter;
			// non-numeric text makes `Convert.ToInt32` throw, while null yields 0.
			vrlPickupAdress.fid = Convert.ToInt32(vrpShipment.Account.DecryptedAdditionalParam1);
			vrlPickupAdress.email = vrpShipment.Account.SenderEmail;
		}

		private void DownloadDispatchConfirmation(List<tb_cur_ShipmentDPD> vrpShipmentsDPD, Int32 vrlPackageQuantity)
		{
			using (DPDPackageObjServicesService vrlDPDPackageServicesService = new DPDPackageObjServicesService())
			{
				// The session type, the pickup address and the file name are all taken from the
				// first shipment, so every shipment in the list is assumed to share order type and
				// account.
				sessionDSPV1 vrlSession = this.CreateSession(vrpShipmentsDPD.FirstOrDefault().dpd_OrderType);
				packageDSPV1 vrlPackage = new packageDSPV1();

				// The array length must equal the total number of parcels across the list, since
				// `CreateParcelsWaybillData` fills it by running index.
				vrlPackage.parcels = new parcelDSPV1[vrlPackageQuantity];

				this.CreateParcelsWaybillData(vrlPackage, vrpShipmentsDPD);

				vrlSession.packages = new packageDSPV1[1];
				vrlSession.packages[0] = vrlPackage;

				dpdServicesParamsV1 vrlServiceParams = this.CreateServiceParams(vrlSession);

				pickupAddressDSPV1 vrlPickupAdress = new pickupAddressDSPV1();
				CreatePickupAdress(vrlPickupAdress, vrpShipmentsDPD.FirstOrDefault());

				vrlServiceParams.pickupAddress = vrlPickupAdress;

				// Requests the protocol in the configured document and page formats, with both
				// format "specified" flags set so they are serialized.
				documentGenerationResponseV1 vrlResponse = vrlDPDPackageServicesService.generateProtocolV1(
					vrlServiceParams,
					(outputDocFormatDSPEnumV1)Cl_Common.ShippingParameters.DPDProtocolFormat,
					true,
					(outputDocPageFormatDSPEnumV1)Cl_Common.ShippingParameters.DPDProtocolPageFormat,
					true,
					this.vrcAuthorizationData
				);

				if (vrlResponse.session.statusInfo.status == statusInfoDSPEnumV1.OK)
				{
					String vrlFilePath = String.Format(
						"{0}\\{1}.{2}",
						Cl_Common.ShippingParameters.DPDDocumentCatalogPath,
						vrpShipmentsDPD.First().sh_number,
						((outputDocFormatDSPEnumV1)Cl_Common.ShippingParameters.DPDProtocolFormat).GetLabelTypeStringValue());

					try
					{
						File.WriteAllBytes(vrlFilePath, vrlResponse.documentData);
						this.PrintDispatchConfirmation(vrlFilePath);
					}
					catch
					{
						// Any failure while writing or printing the file is rethrown as an
						// `InvalidOperationException`, which `PrintDispatchConfirmation()` catches
						// and logs.
						throw new InvalidOperationException("Nie pobrano pobrania. Plik o takiej nazwie już istnieje.");
					}

					this.AddEvent(String.Format("{0}: {1}", vrpShipmentsDPD.First().sh_number, Resources.ProofOfDespatchPrinted), Resources.cnsOperationPrintDispatchConfirmation, E_EventType.Message);
				}
				else
				{
					this.AddEvent(Resources.cnsOperationFailed, Resources.cnsOperationPrintDispatchConfirmation, E_EventType.Error);
				}
			}
		}

		/// <summary>
		/// With no argument the current shipment's order type decides the session type; otherwise
		/// the argument does. National maps to session type 0 and anything else to 1. For example,
		/// an argument of 0 gives 0, and 1 gives 1.
		/// </summary>
		private sessionDSPV1 CreateSession(Int32? vrpOrderType = null)
		{
			sessionDSPV1 vrlSession = new sessionDSPV1();

			if (!vrpOrderType.HasValue)
			{
				vrlSession.sessionType = (sessionTypeDSPEnumV1)((Convert.ToInt32(vrcShipment.dpd_OrderType) == (int)Shipping.Utilities.DPD.Enumeration.E_OrderTypeDPD.National) ? 0 : 1);
			}
			else
			{
				vrlSession.sessionType = (sessionTypeDSPEnumV1)((Convert.ToInt32(vrpOrderType) == 0) ? 0 : 1);
			}

			// The `Specified` flag makes the XML serializer emit `sessionType`; without it the
			// value would be left out of the request.
			vrlSession.sessionTypeSpecified = true;

			return vrlSession;
		}

		private dpdServicesParamsV1 CreateServiceParams(sessionDSPV1 vrpSession)
		{
			// The `IGNORE_ERRORS` policy is sent with its `Specified` flag so the service receives
			// the policy explicitly.
			return new dpdServicesParamsV1
			{
				policy = policyDSPEnumV1.IGNORE_ERRORS,
				policySpecified = true,
				session = vrpSession
			};
		}

		private authDataV1 CreateAuthorizationData(tb_cur_Shipment vrpShipment)
		{
			Cl_DPDAuthorizationDataCreator vrlDataCreator = new Cl_DPDAuthorizationDataCreator();
			// A non-DPD shipment is passed on as null.
			return vrlDataCreator.CreateAuthorizationData(vrpShipment as tb_cur_ShipmentDPD);
		}

		private void CreateParcelsWaybillData(packageDSPV1 vrpPackage, List<tb_cur_ShipmentDPD> vrlShipmentsDPD)
		{
			Int32 vrlLoop = 0;
			// Walks shipments and then their parcels in order, writing one waybill entry per
			// parcel at consecutive indexes of the pre-sized array.
			foreach (tb_cur_ShipmentDPD vrlLoopShipment in vrlShipmentsDPD)
			{
				foreach (tb_cur_Parcel vrlLoopParcel in vrlLoopShipment.tb_cur_Parcel)
				{
					vrpPackage.parcels[vrlLoop] = this.CreateParcelWaybillData(vrlLoopParcel.par_waybillnumber);
					vrlLoop++;
				}
			}
		}

		private parcelDSPV1 CreateParcelWaybillData(String vrpWaybillNumber)
		{
			return new parcelDSPV1
			{
				waybill = vrpWaybillNumber
			};
		}

		private Boolean GenerateLabel(tb_cur_Parcel vrpParcel)
		{
			using (DPDPackageObjServicesService vrlService = new DPDPackageObjServicesService())
			{
				sessionDSPV1 vrlSession = CreateSession();
				vrlSession.packages = new Cl_DPDWebService.packageDSPV1[1];
				packageDSPV1 vrlPackage = new packageDSPV1();
				// One package holds every parcel of the shipment, so one request yields a single
				// label document for all of them.
				vrlPackage.parcels = new Cl_DPDWebService.parcelDSPV1[vrcShipment.tb_cur_Parcel.Count];
				Int32 vrlLoop = 0;
				foreach (tb_cur_Parcel vrlLoopParcel in vrcShipment.tb_cur_Parcel)
				{
					parcelDSPV1 vrlParcel = this.CreateParcelWaybillData(vrlLoopParcel.par_waybillnumber);
					vrlPackage.parcels[vrlLoop] = vrlParcel;
					vrlLoop++;
				}

				vrlSession.packages[0] = vrlPackage;
				dpdServicesParamsV1 vrlServiceParams = this.CreateServiceParams(vrlSession);
				documentGenerationResponseV1 vrlResponse = vrlService.generateSpedLabelsV1(
					vrlServiceParams,
					(outputDocFormatDSPEnumV1)Cl_Common.ShippingParameters.DPDLabelFormat,
					true,
					(outputDocPageFormatDSPEnumV1)Cl_Common.ShippingParameters.DPDLabelPageFormat,
					true,
					this.vrcAuthorizationData
				);

				if (vrlResponse.session.statusInfo.status == statusInfoDSPEnumV1.OK)
				{
					// On success only the given parcel object receives the document and its type
					// string; the caller decides whether to copy them onto the real parcels.
					vrpParcel.par_label = vrlResponse.documentData;
					vrpParcel.par_labeltype = ((outputDocFormatDSPEnumV1)Cl_Common.ShippingParameters.DPDLabelFormat).GetLabelTypeStringValue();
					return true;
				}
				else
				{
					// When the response carries package details, one error event is logged per
					// failed parcel with the service's description; otherwise a single event names
					// the shipment number.
					if (vrlResponse.session.packages != null)
					{
						foreach (packageDGRV1 vrlPackageDGR in vrlResponse.session.packages)
						{
							foreach (parcelDGRV1 vrlErrorParcel in vrlPackageDGR.parcels)
							{
								this.AddEvent(String.Format("{0} {1}. {2}", vrpParcel.par_waybillnumber, vrlErrorParcel.statusInfo.description, Resources.cnsOperationFailed), Resources.cnsOperationDownloadLabel, E_EventType.Error);
							}
						}
					}
					else
					{
						this.AddEvent(String.Format("{0} {1}", vrcShipment.sh_number, Resources.cnsOperationFailed), Resources.cnsOperationDownloadLabel, E_EventType.Error);
					}
					return false;
				}
			}
		}

		private void AddEvent(String vrpMessage, String vrpOperation, E_EventType vrpType)
		{
			// Tolerates a null shipment (the test-connection constructor), logging an empty object
			// name and status 0.
			vrcEventManager.AddEvent(new ClE_Event
			{
				EventType = vrpType,
				Message = vrpMessage,
				ObjectName = vrcShipment == null ? String.Empty : vrcShipment.sh_fullnumber,
				Operation = vrpOperation,
				Courier = Resources.cnsDPD,
				ShipmentStatus = vrcShipment == null ? 0 : vrcShipment.sh_status
			});
		}

		#endregion
	}
}
