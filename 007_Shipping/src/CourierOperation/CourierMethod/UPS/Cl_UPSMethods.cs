/*
 * Implements the UPS courier operations: registering a shipment with the UPS ship web service,
 * storing the returned tracking numbers and labels, writing label files to disk and optionally
 * printing them, and confirming delivery. Notification builds a ShipmentRequest from the shipment
 * entity through a chain of private builders (shipper, recipient, payment, service, options,
 * packages), sends it, and then copies results back onto the shipment and its parcels.
 * DownloadLabels later reads those parcel labels, or in production fetches them again from the
 * label recovery service. Results and failures are reported through one shared event manager that
 * callers read with GetEventManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services.Protocols;
using elmeTia.Utilities;
using Shipping.Application.Shared.Courier;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Business;
using Shipping.Cl_UPSWebReference_LBR;
using Shipping.Cl_UPSWebService_Ship;
using Shipping.Context;
using Shipping.CourierOperation.CourierEventManager;
using Shipping.CourierOperation.CourierMethod.EventData;
using Shipping.CourierOperation.CourierMethod.EventData.Entity;
using Shipping.CourierOperation.CourierMethod.Interface;
using Shipping.Model;
using Shipping.Print;
using Shipping.Print.PrinterOperation;
using Shipping.Properties;
using Shipping.Utilities;
using Shipping.Utilities.EventViewer;
using Shipping.Utilities.UPS;
using ShippingCommon.Utilities;

namespace Shipping.CourierOperation.CourierMethod.UPS
{
    using Resources = Shipping.Properties.Resources;
	/// <summary>
	/// UPS implementation of I_CourierMethods; one instance keeps a single event log across all the
	/// operations called on it.
	/// </summary>
	public class Cl_UPSMethods : I_CourierMethods
	{
		/// <summary>
		/// Collects message and error events from every operation; the same manager object is
		/// returned to callers, so events build up over the instance's lifetime.
		/// </summary>
		private Cl_CourierEventManager vrcCourierEventManager;
		/// <summary>
		/// Dictionary lookups for the label format and service codes; the same instance is handed
		/// to the helper in the constructor.
		/// </summary>
		private ClM_Dictionary vrcDictionary;

		private Cl_UPSHelper vrcHelper;

		public Cl_UPSMethods()
		{
			vrcDictionary = new ClM_Dictionary();
			vrcHelper = new Cl_UPSHelper(vrcDictionary);
			vrcCourierEventManager = new Cl_CourierEventManager(ECourierType.UPS);
		}

		#region I_CourierMethods Members

		/// <summary>
		/// Only a Sent shipment can be checked; any other status throws. The status changes to
		/// Delivered only when showMessages is true and the user answers yes. Otherwise it returns
		/// false and leaves the shipment as it was. Nothing is saved here, so the caller must
		/// persist the change.
		/// </summary>
		public bool CheckStatus(tb_cur_ShipmentUPS shipment, bool showMessages = false)
		{
			bool wasShipmentStatusChanged = false;
			if (shipment.StatusEnum == E_ShipmentStatus.Sent)
			{
				string message = string.Format(Resources.cnsQuestionPackageDelivered, shipment.sh_fullnumber,
					shipment.sh_waybillnumber);
				if (showMessages &&
				    ShippingCommon.Cl_Common.Messages.Question(message, E_WhitespaceCharacterType.None))
				{
					shipment.sh_status = (int)E_ShipmentStatus.Delivered;
					vrcCourierEventManager.AddEvent(Resources.cnsStatusChanged, shipment.sh_fullnumber,
						Resources.cnsOperationCheckStatus, shipment.StatusEnum,
						E_EventType.Message);
					wasShipmentStatusChanged = true;
				}
			}
			else
			{
				throw new InvalidOperationException(Resources.cnsActionNotAvaliable);
			}
			return wasShipmentStatusChanged;
		}

		/// <summary>
		/// Does not contact UPS; it only logs an error event that the operation is not available
		/// for these shipments and returns the event manager.
		/// </summary>
		public Cl_EventManager OrderCourierBulk(IEnumerable<tb_cur_Shipment> vrpShipments)
		{
			var eventData = new Cl_CourierOperationEventData().CourierOperationEventData(vrpShipments);
			vrcCourierEventManager.AddEvent(Resources.cnsOperationNotAvaliable, eventData.FullShipmentNumber,
				Resources.cnsOperationOrderCourier, eventData.ShipmentStatus, E_EventType.Error);
			return vrcCourierEventManager.EventManager;
		}

		/// <summary>
		/// Like OrderCourierBulk, this only records a not-available error event and returns the
		/// event manager.
		/// </summary>
		public Cl_EventManager PrintDispatchConfirmation(IEnumerable<tb_cur_Shipment> vrpShipments)
		{
			var eventData = new Cl_CourierOperationEventData().CourierOperationEventData(vrpShipments);
			vrcCourierEventManager.AddEvent(Resources.cnsOperationNotAvaliable, eventData.FullShipmentNumber,
				Resources.cnsOperationPrintDispatchConfirmation, eventData.ShipmentStatus, E_EventType.Error);
			return vrcCourierEventManager.EventManager;
		}

		public Cl_EventManager GetEventManager()
		{
			return vrcCourierEventManager.EventManager;
		}

		/// <summary>
		/// Registers the shipment with UPS. On success it stores the returned identification number
		/// as both the UPS shipment number and the waybill number, saves the parcel and COD labels,
		/// and sets the status to Accepted. Any other result, including a rejected response with no
		/// exception, leaves wasSent false and sets NotificationError. SaveChanges runs on every
		/// path, so the error status is persisted too.
		/// </summary>
		public bool Notification(tb_cur_ShipmentUPS shipment, string vrpReferenceNumber = "")
		{
			bool wasSent = false;
			try
			{
				// A shipment with no parcels is rejected before any service call; the exception is
				// caught below and logged.
				if (!shipment.tb_cur_Parcel.Any())
				{
					throw new InvalidOperationException(Resources.cnsNoParcelsException);
				}
				ShipService shipService = GetShipService(shipment);
				ShipmentRequest request = GetShipmentRequest(E_UPSRequestOption.Nonvaldate);
				ShipmentType shipmentResp = CreateShipment(shipment, vrpReferenceNumber);
				request.Shipment = shipmentResp;
				request.LabelSpecification = GetLabelSpecification();
				ShipmentResponse response = shipService.ProcessShipment(request);
				if (response != null && response.Response != null && response.Response.ResponseStatus != null)
				{
					string responseCode = Convert.ToString(response.Response.ResponseStatus.Code);
					// Decimal.One.ToString() is "1", so only a response status code of "1" with a
					// non-empty identification number counts as success.
					if (responseCode == Decimal.One.ToString() && response.ShipmentResults != null &&
					    response.ShipmentResults.ShipmentIdentificationNumber != null &&
					    response.ShipmentResults.ShipmentIdentificationNumber != string.Empty)
					{
						shipment.ups_shipmentnumber = shipment.sh_waybillnumber =
							response.ShipmentResults.ShipmentIdentificationNumber;
						// SaveLabels needs the parcels in the same order as the response's
						// PackageResults, because it pairs them by index.
						SaveLabels(response, shipment);
						SaveCoDLabel(response, shipment);
						shipment.sh_status = (int)E_ShipmentStatus.Accepted;
						vrcCourierEventManager.AddEvent(Resources.cnsStatusChanged, shipment.sh_fullnumber,
							Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Message);
						wasSent = true;
						// Failing to save the document shipment information is logged as an error
						// but does not undo the Accepted status or the true result.
						try
						{
							Cl_DocumentShipmentInformation documentShipmentInformation =
								new Cl_DocumentShipmentInformation(shipment);
							documentShipmentInformation.SaveDocumentShipmentInformation();
						}
						catch (Exception e)
						{
							vrcCourierEventManager.AddEvent(e.Message, shipment.sh_fullnumber,
								Resources.cnsOperationNotification,
								shipment.StatusEnum, E_EventType.Error);
						}
					}
				}
			}
			catch (SoapException soapException)
			{
				vrcCourierEventManager.AddEvent(vrcHelper.GetSoapExceptionMessage(soapException),
					shipment.sh_fullnumber, Resources.cnsOperationNotification,
					shipment.StatusEnum, E_EventType.Error);
			}
			catch (Exception e)
			{
				vrcCourierEventManager.AddEvent(e.Message, shipment.sh_fullnumber, Resources.cnsOperationNotification,
					shipment.StatusEnum, E_EventType.Error);
			}
			if (!wasSent)
			{
				shipment.sh_status = (int)E_ShipmentStatus.NotificationError;
			}
			Cl_Model.Instance.SaveChanges();
			return wasSent;
		}

		/// <summary>
		/// Writes one label file per parcel to the configured UPS label directory, named after the
		/// parcel's waybill number with the label type as extension. It prints each file when
		/// automatic label printing is enabled for the courier or the call comes from the API. A
		/// parcel with an empty label type only adds an error event, and the loop continues. An
		/// exception stops the loop, skips the remaining parcels and returns false.
		/// </summary>
		public bool DownloadLabels(tb_cur_ShipmentUPS shipment, int vrpQuantity = 1, string vrpPrinterName = "",
			bool initializedByAPI = false)
		{
			bool wasSuccessful = false;
			try
			{
				bool wasPrinted = false;
				new Cl_PrinterOperations();

				if (ShippingCommon.Cl_Common.ShippingParameters.GetAutomaticPrintsParametersBooleanValue(
					shipment.CourierType,
					ShippingCommon.Utilities.E_AutomaticPrintsParameter.AutomaticPrintLabel) ||
				    initializedByAPI)
				{
					wasPrinted = true;
				}

				int index = 0;
				foreach (tb_cur_Parcel parcel in shipment.tb_cur_Parcel)
				{
					string labelType = parcel.par_labeltype;
					byte[] label = parcel.par_label;

					// In production the label is fetched again from the label recovery service by
					// tracking number, replacing the stored bytes. Outside production SaveLabels
					// always stores the label, so the parcel's own bytes are used.
					if (ShippingCommon.Cl_Common.ShippingParameters.IsProductionEnviroment)
					{
						Cl_UPSServiceGetter serviceGetter = new Cl_UPSServiceGetter(ShippingCommon.Cl_Common.ShippingParameters.IsProductionEnviroment);
						LBRecovery service = serviceGetter.GetShipLBRService((int)shipment.sh_CourierAccountId);
						LabelRecoveryRequest request = new LabelRecoveryRequest();
						Cl_UPSWebReference_LBR.RequestType type = new Cl_UPSWebReference_LBR.RequestType();
						request.Request = type;
						request.TrackingNumber = parcel.par_waybillnumber;
						var response = service.ProcessLabelRecovery(request);
						label = Convert.FromBase64String((response.Items[0] as Cl_UPSWebReference_LBR.LabelImageType).GraphicImage);
						labelType = (response.Items[0] as Cl_UPSWebReference_LBR.LabelImageType)
							.LabelImageFormat.Code;
					}

					if (labelType != string.Empty)
					{
						// For example, waybill number ABC with label type gif gives
						// "<UPS_LabelDirectory>\ABC.gif"; WriteAllBytes overwrites an existing
						// file.
						string fileName = $"{ShippingCommon.Cl_Common.ShippingParameters.UPS_LabelDirectory}\\{parcel.par_waybillnumber}.{labelType}";
						System.IO.File.WriteAllBytes(fileName, label);
						vrcCourierEventManager.AddEvent(
							$"{parcel.par_waybillnumber}: {Resources.cnsLabelDownloaded}"
							, shipment.sh_fullnumber, Resources.cnsOperationDownloadLabel,
							shipment.StatusEnum,
							E_EventType.Message);
						if (wasPrinted)
						{
							Cl_PrintManager printManager = new Cl_PrintManager();
							printManager.PrintLabel(fileName, vrpQuantity,
								ECourierType.UPS, vrpPrinterName);
						}
					}
					else
					{
						vrcCourierEventManager.AddEvent(
							string.Format(
								"Nie udało się pobrać etykiety dla paczki o numerze: {0}",
								parcel.par_waybillnumber), shipment.sh_fullnumber,
							Resources.cnsOperationDownloadLabel, shipment.StatusEnum,
							E_EventType.Error);
					}

					index++;
				}
				wasSuccessful = true;
			}
			catch (Exception e)
			{
				vrcCourierEventManager.AddEvent(e.Message, shipment.sh_fullnumber, Resources.cnsOperationDownloadLabel,
					shipment.StatusEnum, E_EventType.Error);
				wasSuccessful = false;
			}
			return wasSuccessful;
		}

		#endregion

		/// <summary>
		/// Assembles the full UPS ShipmentType from the shipment, its sender account and its
		/// parcels. The sender account's DecryptedAdditionalParam2 serves both as the shipper
		/// number and as the account billed for the charges.
		/// </summary>
		private ShipmentType CreateShipment(tb_cur_ShipmentUPS shipment, string vrpReferenceNumber = "")
		{
			ShipmentType vrlShipmentType = new ShipmentType();
			vrlShipmentType.Description = shipment.ups_desc ?? string.Empty;
			// Sender street line is "street house/flat", e.g. "Main 5/2".
			string street = $"{shipment.Account.SenderStreet} {shipment.Account.SenderHouseNr}/{shipment.Account.SenderFlatNr}";
			vrlShipmentType.Shipper = GetShipper(shipment.Account.Company, shipment.Account.DecryptedAdditionalParam2,
				shipment.Account.SenderCity, shipment.Account.SenderPostCode,
				street, shipment.Account.SenderPhone);
			vrlShipmentType.ShipTo = GetShipTo(shipment);
			vrlShipmentType.PaymentInformation = GetPaymentInformation(shipment.Account.DecryptedAdditionalParam2);
			vrlShipmentType.Service = GetShipmentService(shipment);
			vrlShipmentType.ShipmentServiceOptions = GetServiceOptions(shipment);
			vrlShipmentType.Package = GetPackages(shipment);
			// An explicit reference number wins; otherwise the description is used, with null
			// becoming empty.
			string referenceNumber = string.IsNullOrEmpty(vrpReferenceNumber)
				? shipment.ups_desc ?? string.Empty
				: vrpReferenceNumber;
			// References longer than 35 characters only warn the user and are left out; exactly 35
			// is still sent.
			if (referenceNumber.Length > 35)
			{
				ShippingCommon.Cl_Common.Messages.Warning("Stworzony numer referencyjny ma zbyt wiele znaków. Numer nie zostanie uzupełniony", E_WhitespaceCharacterType.None);
			}
			else
			{
				vrlShipmentType.ReferenceNumber = new List<ReferenceNumberType>
				{
					new ReferenceNumberType {Value = referenceNumber}
				}.ToArray();
			}
			return vrlShipmentType;
		}

		private ShipService GetShipService(tb_cur_Shipment shipment)
		{
			Cl_UPSServiceGetter serviceGetter = new Cl_UPSServiceGetter(ShippingCommon.Cl_Common.ShippingParameters.IsProductionEnviroment);
			return serviceGetter.GetShipService(shipment);
		}

		/// <summary>
		/// Requests labels on a 4 by 6 stock size, in the image format chosen by configuration.
		/// </summary>
		private LabelSpecificationType GetLabelSpecification()
		{
			LabelSpecificationType labelSpecification = new LabelSpecificationType();
			Cl_UPSWebService_Ship.LabelImageFormatType imageFormatType = new Cl_UPSWebService_Ship.LabelImageFormatType {Code = GetLabelImageFormat()};
			labelSpecification.LabelImageFormat = imageFormatType;
			LabelStockSizeType stockSizeType = new LabelStockSizeType
			{
				Height = 6.ToString(),
				Width = 4.ToString()
			};
			labelSpecification.LabelStockSize = stockSizeType;
			return labelSpecification;
		}

		private PaymentInfoType GetPaymentInformation(string bankAccount)
		{
			PaymentInfoType paymentInfoType = new PaymentInfoType
			{
				ShipmentCharge = GetShipmentCharge(bankAccount)
			};
			return paymentInfoType;
		}

		/// <summary>
		/// Builds one PackageType per parcel, in parcel order, with dimensions in centimetres and
		/// weight in kilograms. Weight uses the format "0.###" with any comma replaced by a dot, so
		/// 2.5 becomes "2.5" whatever the culture, 1.23456 becomes "1.235" and a missing weight
		/// becomes "0". A declared value, with type code "01", is added only when the parcel has a
		/// value and its declared value converts to more than zero.
		/// </summary>
		private PackageType[] GetPackages(tb_cur_ShipmentUPS shipment)
		{
			List<PackageType> packages = new List<PackageType>();
			foreach (tb_cur_ParcelUPS parcel in shipment.tb_cur_Parcel)
			{
				PackageType package = new PackageType {Description = parcel.par_content};
				package.Packaging = new PackagingType();
				package.Packaging.Code = vrcHelper.GetPackageCode(parcel.par_type, parcel.par_packagetype);
				package.Dimensions = new DimensionsType();
				package.Dimensions.UnitOfMeasurement = new ShipUnitOfMeasurementType() {Code = "CM"};
				package.Dimensions.Height = vrcHelper.GetValueInCentimeters(parcel.par_height).ToString();
				package.Dimensions.Length = vrcHelper.GetValueInCentimeters(parcel.par_length).ToString();
				package.Dimensions.Width = vrcHelper.GetValueInCentimeters(parcel.par_width).ToString();
				package.PackageWeight = new PackageWeightType();
				package.PackageWeight.UnitOfMeasurement = new ShipUnitOfMeasurementType() {Code = "KGS"};
				package.PackageWeight.Weight = parcel.par_weight.GetValueOrDefault().ToString("0.###").Replace(",", ".");
				package.PackageServiceOptions = new PackageServiceOptionsType();
				if (parcel.par_value.HasValue && Convert.ToDecimal(parcel.eup_DeclaredValue) > Decimal.Zero)
				{
					package.PackageServiceOptions.DeclaredValue = new PackageDeclaredValueType();
					package.PackageServiceOptions.DeclaredValue.CurrencyCode = shipment.sh_currency;
					package.PackageServiceOptions.DeclaredValue.MonetaryValue =
						parcel.par_value.Value.ToString().Replace(",", ".");
					package.PackageServiceOptions.DeclaredValue.Type = new DeclaredValueType() {Code = "01"};
				}
				packages.Add(package);
			}
			return packages.ToArray();
		}

		/// <summary>
		/// Finds the dictionary entry whose id matches the configured UPS label type. If none
		/// matches, FirstOrDefault returns null and reading xv_txt1 throws, which Notification logs
		/// as an error.
		/// </summary>
		private string GetLabelImageFormat()
		{
			return vrcDictionary.GetUPSDictionary(E_DictionaryUPS.LabelType)
				.FirstOrDefault(x => x.xv_obid == ShippingCommon.Cl_Common.ShippingParameters.UPS_LabelType).xv_txt1;
		}

		/// <summary>
		/// Pairs parcels with PackageResults by position, so the response must hold at least one
		/// result per parcel. Tracking numbers are always copied. Label bytes are kept only when
		/// saving labels to the database is enabled or outside production, because production
		/// downloads them again later.
		/// </summary>
		private void SaveLabels(ShipmentResponse vrpResponse, tb_cur_ShipmentUPS shipment)
		{
			int index = 0;
			foreach (tb_cur_Parcel parcel in shipment.tb_cur_Parcel)
			{
				PackageResultsType packageResult = vrpResponse.ShipmentResults.PackageResults[index];
				parcel.par_waybillnumber = packageResult.TrackingNumber;
				if (ShippingCommon.Cl_Common.ShippingParameters.SaveLabelToDataBase || !ShippingCommon.Cl_Common.ShippingParameters.IsProductionEnviroment)
				{
					if (packageResult.ShippingLabel != null)
					{
						parcel.par_label = Convert.FromBase64String(packageResult.ShippingLabel.GraphicImage);
						parcel.par_labeltype = packageResult.ShippingLabel.ImageFormat.Code;
					}
				}
				index++;
			}
		}

		/// <summary>
		/// Stores the COD turn-in page image on the shipment, only when a COD amount above zero was
		/// requested, which is the same condition AddCoD uses to add COD to the request.
		/// </summary>
		private void SaveCoDLabel(ShipmentResponse vrlResponse, tb_cur_ShipmentUPS shipment)
		{
			if (shipment.ups_cod.HasValue)
			{
				if (shipment.ups_cod.Value > Decimal.Zero)
				{
					shipment.ups_label = Convert.FromBase64String(vrlResponse.ShipmentResults.CODTurnInPage.Image.GraphicImage);
					shipment.ups_labeltype = vrlResponse.ShipmentResults.CODTurnInPage.Image.ImageFormat.Code;
				}
			}
		}

		/// <summary>
		/// The shipper name is cleaned and used for both Name and AttentionName.
		/// </summary>
		private ShipperType GetShipper(string shipperName, string account, string city, string postalCode,
			string address, string phone)
		{
			return new ShipperType
			{
				Name =
					Cl_StringHelper.RemoveNonAlphanumericChars(
						Cl_StringHelper.RemoveSpecialChar(shipperName)),
				ShipperNumber = account,
				Address = GetShipperAddress(city, address, postalCode),
				Phone = new ShipPhoneType {Number = phone},
				AttentionName =
					Cl_StringHelper.RemoveNonAlphanumericChars(
						Cl_StringHelper.RemoveSpecialChar(shipperName))
			};
		}

		/// <summary>
		/// The sender country is always "PL". Hyphens are removed from the postal code before
		/// cleaning, so "00-950" becomes "00950".
		/// </summary>
		private ShipAddressType GetShipperAddress(string city, string address, string postalCode)
		{
			ShipAddressType vrlShipperAddress = new ShipAddressType
			{
				AddressLine =
					new string[]
					{
						Cl_StringHelper.RemoveNonAlphanumericChars(
							Cl_StringHelper.RemoveSpecialChar(address))
					},
				City =
					Cl_StringHelper.RemoveNonAlphanumericChars(
						Cl_StringHelper.RemoveSpecialChar(city)),
				PostalCode =
					Cl_StringHelper.RemoveNonAlphanumericChars(
						Cl_StringHelper.RemoveSpecialChar(postalCode.Replace("-", string.Empty))),
				CountryCode = "PL"
			};
			return vrlShipperAddress;
		}

		/// <summary>
		/// Wraps the helper's text for the given option as the single request option.
		/// </summary>
		private ShipmentRequest GetShipmentRequest(E_UPSRequestOption vrpRequestOption)
		{
			ShipmentRequest shipmentRequest = new ShipmentRequest();
			Cl_UPSWebService_Ship.RequestType request = new Cl_UPSWebService_Ship.RequestType {RequestOption = new string[] {vrcHelper.GetRequestOption(vrpRequestOption)}};
			shipmentRequest.Request = request;
			return shipmentRequest;
		}

		/// <summary>
		/// Fills the recipient block. The email is cut to its first 35 characters. Name is the
		/// company name, or "first last" if there is no company, split into at most two fields of
		/// 35 characters.
		/// </summary>
		private ShipToType GetShipTo(tb_cur_ShipmentUPS shipment)
		{
			ShipToType shipTo = new ShipToType();
			shipTo.Address = GetShipToAddress(shipment);
			string email = Cl_StringHelper.RemoveNonAlphanumericEmailChars(
				Cl_StringHelper.RemoveSpecialChar(shipment.sh_rec_mail));
			if (!string.IsNullOrEmpty(email))
			{
				shipTo.EMailAddress = email.Substring(0, email.Length > 35 ? 35 : email.Length);
			}
			else
			{
				shipTo.EMailAddress = string.Empty;
			}
			string firstAndLastName = Cl_StringHelper.RemoveNonAlphanumericChars(
				Cl_StringHelper.RemoveSpecialChar(
					string.IsNullOrEmpty(shipment.sh_rec_company)
						? $"{shipment.sh_rec_firstname} {shipment.sh_rec_lastname}"
						: shipment.sh_rec_company));
			string attentionName = Cl_StringHelper.RemoveNonAlphanumericChars(Cl_StringHelper.RemoveSpecialChar($"{shipment.sh_rec_firstname} {shipment.sh_rec_lastname}").Trim());

			string[] splitFirstAndLastName = Cl_StringExtenstion.SplitStringToCharsFields(firstAndLastName, 2, 35);
			shipTo.Name = splitFirstAndLastName[0];
			#region Attention Name
			// When the setting is on and there is no personal name, the second field of a long
			// company name becomes the attention name, so the overflow is not lost. Without a
			// second field the first field is used.
			if (ShippingCommon.Cl_Common.ShippingParameters.UPSFillAttentionNameByRestOfCustomerName && string.IsNullOrEmpty(attentionName) && splitFirstAndLastName.Length > 1)
			{
				shipTo.AttentionName = splitFirstAndLastName[1] ?? splitFirstAndLastName[0];
			}
			else if (string.IsNullOrEmpty(attentionName))
			{
				shipTo.AttentionName = shipTo.Name;
			}
			else
			{
				// A personal attention name is limited to a single field of at most 35 characters.
				string[] splittedAttetionName = Cl_StringExtenstion.SplitStringToCharsFields(attentionName, 1, 35);
				shipTo.AttentionName = splittedAttetionName[0];
			}
			#endregion
			shipTo.Phone = GetShipToPhone(shipment);
			return shipTo;
		}

		private ShipPhoneType GetShipToPhone(tb_cur_ShipmentUPS shipment)
		{
			return new ShipPhoneType {Number = shipment.sh_rec_mobile};
		}

		/// <summary>
		/// City is cut to 30 characters and the postal code loses its hyphens. The country code is
		/// looked up from the numeric country id stored on the shipment.
		/// </summary>
		private ShipToAddressType GetShipToAddress(tb_cur_ShipmentUPS shipment)
		{
			ShipToAddressType vrlShipToAddress = new ShipToAddressType();
			string city = Cl_StringHelper.RemoveNonAlphanumericChars(
				Cl_StringHelper.RemoveSpecialChar(shipment.sh_rec_city));
			if (!string.IsNullOrEmpty(city))
			{
				vrlShipToAddress.City = city.Substring(0, city.Length > 30 ? 30 : city.Length);
			}
			else
			{
				vrlShipToAddress.City = string.Empty;
			}
			vrlShipToAddress.CountryCode = Cl_StringHelper.RemoveNonAlphanumericChars(
				Cl_StringHelper.RemoveSpecialChar(
					new ClM_Country().GetCountryCode(Convert.ToInt32(shipment.sh_rec_country))));
			vrlShipToAddress.PostalCode = Cl_StringHelper.RemoveNonAlphanumericChars(
				Cl_StringHelper.RemoveSpecialChar(shipment.sh_rec_postcode.Replace("-", string.Empty)));
			string[] addresslineArray = GetAddressLine(shipment);
			vrlShipToAddress.AddressLine = addresslineArray;
			return vrlShipToAddress;
		}

		/// <summary>
		/// Joins street, house and flat into one line: "Main 5/2" when both numbers exist, or "Main
		/// 5" (trimmed) when only one does. The line is split into up to three fields of 35
		/// characters. Trailing null fields are dropped, so one, two or three address lines are
		/// returned.
		/// </summary>
		private string[] GetAddressLine(tb_cur_ShipmentUPS shipment)
		{
			string addressLine = shipment.sh_rec_street;
			string house = shipment.sh_rec_house ?? string.Empty;
			string flat = shipment.sh_rec_flat ?? string.Empty;
			if (house.Length > 0 && flat.Length > 0)
			{
				addressLine = $"{addressLine} {house}/{flat}";
			}
			else
			{
				addressLine = $"{addressLine} {house}{flat}".Trim();
			}
			string[] splited = Cl_StringExtenstion.SplitStringToCharsFields(addressLine, 3, 35);
			if (splited[2] != null)
			{
				return splited;
			}

			if (splited[1] != null)
			{
				return new string[] {splited[0], splited[1]};
			}

			return new string[] {splited[0]};
		}

		/// <summary>
		/// Each Add method changes only its own option and only when the shipment flag is set;
		/// options not requested stay null and are left out of the request.
		/// </summary>
		private ShipmentTypeShipmentServiceOptions GetServiceOptions(tb_cur_ShipmentUPS shipment)
		{
			ShipmentTypeShipmentServiceOptions vrlServiceOptions = new ShipmentTypeShipmentServiceOptions();
			AddCoD(vrlServiceOptions, shipment);
			AddSaturdayDelivery(vrlServiceOptions, shipment);
			AddDeliveryConfirmation(vrlServiceOptions, shipment);
			AddReturnDocument(vrlServiceOptions, shipment);
			AddCarbonNeutral(vrlServiceOptions, shipment);
			return vrlServiceOptions;
		}

		private static void AddIntenationalForms(ShipmentTypeShipmentServiceOptions vrlServiceOptions, tb_cur_ShipmentUPS shipment)
		{
			vrlServiceOptions.InternationalForms = new InternationalFormType
			{
				FormType = new List<string>() { "01" }.ToArray(),
				InvoiceDate = shipment.DateUpd?.ToString("yyyyMMdd") ??
				              shipment.DateIns?.ToString("yyyyMMdd") ?? DateTime.Now.ToString("yyyyMMdd"),
				InvoiceNumber = shipment.tb_cur_ShipmentDocument.FirstOrDefault().Document.dok_NrPelny,
				TermsOfShipment = "DDP",
				ReasonForExport = "SALE",
				Product = new List<ProductType>()
				{
					new ProductType
					{
						Description = shipment.tb_cur_Parcel.FirstOrDefault().tb_cur_ParcelContent.Select(x=> x.ContentItem.Product.tw_Nazwa).ToArray(),
						Unit = new UnitType()
						{
							Number = "1",
							Value = "1",
							UnitOfMeasurement = new UnitOfMeasurementType()
							{
								Code = "PCS"
							}
						},
						OriginCountryCode = "PL",
						ProductCurrencyCode = "PLN"
					}
				}.ToArray()
			};
		}

		private void AddCarbonNeutral(ShipmentTypeShipmentServiceOptions vrlServiceOptions,
			tb_cur_ShipmentUPS shipment)
		{
			if (shipment.ups_carbonneutral)
			{
				// An empty string, unlike null, still produces the indicator element, which is how
				// the option is switched on.
				vrlServiceOptions.UPScarbonneutralIndicator = string.Empty;
			}
		}

		private void AddReturnDocument(ShipmentTypeShipmentServiceOptions vrlServiceOptions, tb_cur_ShipmentUPS shipment)
		{
			if (shipment.ups_returndocument)
			{
				vrlServiceOptions.ReturnOfDocumentIndicator = string.Empty;
			}
		}

		private void AddDeliveryConfirmation(ShipmentTypeShipmentServiceOptions vrlShipmentTypeSericeOptions,
			tb_cur_ShipmentUPS shipment)
		{
			if (shipment.ups_deliveryconfirmation)
			{
				vrlShipmentTypeSericeOptions.DeliveryConfirmation = new DeliveryConfirmationType();
				vrlShipmentTypeSericeOptions.DeliveryConfirmation.DCISType = "1";
			}
		}

		private void AddSaturdayDelivery(ShipmentTypeShipmentServiceOptions vrlShipmentTypeServiceOptions,
			tb_cur_ShipmentUPS shipment)
		{
			if (shipment.ups_saturdaydelivery)
			{
				vrlShipmentTypeServiceOptions.SaturdayDeliveryIndicator = string.Empty;
			}
		}

		/// <summary>
		/// COD is added only for an amount above zero. The amount is written with a dot separator
		/// in the shipment currency, so 150,5 becomes "150.5".
		/// </summary>
		private void AddCoD(ShipmentTypeShipmentServiceOptions vrpServiceOptions,
			tb_cur_ShipmentUPS shipment)
		{
			if (shipment.ups_cod.HasValue)
			{
				if (shipment.ups_cod.Value > Decimal.Zero)
				{
					CODType codType = new CODType();
					codType.CODAmount = new CurrencyMonetaryType();
					codType.CODAmount.MonetaryValue =
						Convert.ToDecimal(shipment.ups_cod.Value).ToString()
							.Replace(",", ".");
					codType.CODAmount.CurrencyCode = shipment.sh_currency;
					codType.CODFundsCode = "1";
					vrpServiceOptions.COD = codType;
				}
			}
		}

		/// <summary>
		/// Maps the shipment's parcel type id to the UPS service code through the parcel type
		/// dictionary. A null sh_par_type or an id missing from the dictionary throws here.
		/// </summary>
		private ServiceType GetShipmentService(tb_cur_ShipmentUPS shipment)
		{
			return new ServiceType
			{
				Code = vrcDictionary.GetParcelTypes(ECourierType.UPS).FirstOrDefault(x => x.xv_obid == shipment.sh_par_type.Value)
					.xv_txt1
			};
		}

		/// <summary>
		/// Produces a single charge of type "01", billed to the account number passed in.
		/// </summary>
		private ShipmentChargeType[] GetShipmentCharge(string bankAccount)
		{
			ShipmentChargeType vrlShipmentCharge = new ShipmentChargeType();
			AddChargeOption(vrlShipmentCharge, bankAccount);
			vrlShipmentCharge.Type = "01";
			return new ShipmentChargeType[] {vrlShipmentCharge};
		}

		private void AddChargeOption(ShipmentChargeType vrpCharge, string bankAccount)
		{
			BillShipperType vrlBillShipper = new BillShipperType();
			vrlBillShipper.AccountNumber = bankAccount;
			vrpCharge.BillShipper =
				vrlBillShipper;
		}
	}
}
