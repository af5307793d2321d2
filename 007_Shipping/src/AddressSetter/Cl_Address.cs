/*
 * Works out the shipping address for documents and merges documents that share one address.
 * GetShipmentAddressListByPriority calls GetShipmentAddressByPriority for each id, and that in
 * turn calls FillAddress. FillAddress loads the document and picks a source by document type and
 * the global AddressPriority setting. The sources are an address history record, a model query, an
 * additional address named in an own field, or an address taken from the document. It falls back
 * to a model query with a fixed priority when the first source yields nothing. The phone setter
 * then fills the mobile number. The two data-source lists hold per-customer additional addresses
 * that the fallback address-type rules read.
 */
using System.Collections.Generic;
using System.Linq;
using elmeTia.Document.Business;
using elmeTia.Document.Utilities;
using elmeTia.Utilities;
using Shipping.AddressSetter.Interface;
using Shipping.Business;
using Shipping.Context;
using Shipping.Entity;
using Shipping.Model;
using Shipping.Utilities;
using ShippingCommon;
using ShippingCommon.Utilities;

namespace Shipping.AddressSetter
{
	/// <summary>
	/// Keeps the phone setter and the additional-address lists as instance state, so they are
	/// shared by every call made on one object.
	/// </summary>
	public class Cl_Address
	{
		#region Private fields

		private I_PhoneSetter vrcPhoneSetter;

		#endregion

		#region Contructors

		/// <summary>
		/// Konstruktor
		/// </summary>
		public Cl_Address()
		{
			// Both lists start empty, so the default-address rules fall through to their fixed
			// codes until GetAdditionalAddresses fills them.
			this.AdditionalAddressesDataSource = new List<ClE_AdditionalAddress>();
			this.AddressObjectDataSource = new List<ClE_AddressObject>();
			this.vrcPhoneSetter = new Cl_PhoneSetter();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Documents that resolve to the same customer, address type, additional address and
		/// address history record are merged into one entry whose DocumentNumber lists them all,
		/// e.g. "FS 1; FS 2".
		/// </summary>
		public List<ClE_ShipmentAddress> GetShipmentAddressListByPriority(IEnumerable<int> vrpDocuments)
		{
			List<ClE_ShipmentAddress> vrlAddressList = new List<ClE_ShipmentAddress>(); 

			foreach (int vrlItem in vrpDocuments)
			{
				ClE_ShipmentAddress vrlShipmentAddress = GetShipmentAddressByPriority(vrlItem);

				if (vrlShipmentAddress != null)
				{
					// Results without an AddressType are dropped, and so is a fresh empty address
					// returned for a non-positive id.
					if (vrlShipmentAddress.AddressType != null)
					{
						// The first usable address is added with no comparison; later ones are
						// checked against every entry already in the list.
						if (vrlAddressList.Any())
						{
							bool vrlIsNew = true;

							foreach (ClE_ShipmentAddress vrlItem2 in vrlAddressList)
							{
								if (vrlItem2.CustomerId == vrlShipmentAddress.CustomerId)
								{
									int? vrlFirstAddressType = vrlItem2.AddressType;
									int? vrlSecondAddressType = vrlShipmentAddress.AddressType;

									// Customer, address type, additional address id and history id
									// must all match. For example, two invoices for customer 5
									// with AddressType -11 and null ids merge into one entry.
									if (vrlFirstAddressType == vrlSecondAddressType && vrlItem2.AdditionalAddressId == vrlShipmentAddress.AdditionalAddressId && vrlItem2.AddressHistoryId == vrlShipmentAddress.AddressHistoryId)
									{
										vrlItem2.DocumentNumber = vrlItem2.DocumentNumber + "; " + vrlShipmentAddress.DocumentNumber;
										vrlIsNew = false;
										break;
									}
								}
							}

							if (vrlIsNew)
							{
								vrlAddressList.Add(vrlShipmentAddress);
							}
						}
						else
						{
							vrlAddressList.Add(vrlShipmentAddress);
						}
					}
				}
			}

			return vrlAddressList;
		}

		/// <summary>
		/// Ids of zero or below skip FillAddress entirely and return a new empty address without
		/// the phone lookup.
		/// </summary>
		public ClE_ShipmentAddress GetShipmentAddressByPriority(int vrpDocumentId)
		{
			ClE_ShipmentAddress vrlShipmentAddress = new ClE_ShipmentAddress();

			if (vrpDocumentId > 0)
			{
				vrlShipmentAddress = FillAddress(vrpDocumentId);
			}

			return vrlShipmentAddress;
		}

		private ClE_ShipmentAddress FillAddress(int vrpDocumentId)
		{
			ClE_ShipmentAddress vrlShipmentAddress = new ClE_ShipmentAddress();

			if (vrpDocumentId != 0)
			{
				Cl_DocumentFilter vrlFilter = new Cl_DocumentFilter();
				vrlFilter.DocumentId = vrpDocumentId;
				// Loads the document through a filter on its id and takes the first match.
				elmeTia.Document.Entity.ClE_Document vrlDocument = new ClM_Document().DocumentLoad(vrlFilter).FirstOrDefault();

				// Transfer orders always use their address history record, whatever the priority
				// setting says.
				if (vrlDocument.TypeEnum == E_Type.TransferOrder)
				{
					vrlShipmentAddress = GetTransferOrderAddress(vrlDocument.AddressHistoryId);
					vrlShipmentAddress.DocumentNumber = vrlDocument.FullNumber;
				}
				else if (Cl_Common.ShippingParameters.AddressPriority == 0 || Cl_Common.ShippingParameters.AddressPriority == 1 || Cl_Common.ShippingParameters.AddressPriority == 2)//Navireo.Ultimo || Navireo.Customer || Navireo.Recipient
				{
					if (vrlDocument.PayerId != 0)
					{
						vrlShipmentAddress = Cl_Model.Instance.ShipmentAddressGet(vrpDocumentId, Cl_Common.ShippingParameters.AddressPriority).FirstOrDefault();
					}
				}
				else if (Cl_Common.ShippingParameters.AddressPriority == 3)//Navireo.OwnField
				{
					E_Type vrlDocumentTypeEnum = vrlDocument.TypeEnum;
					E_SubType vrlDocumentSubtypeEnum = vrlDocument.SubtypeEnum;
					Cl_ExtendedOwnFields vrlExtendedOwnFieldReader = new Cl_ExtendedOwnFields();
					// Priority 3 reads an address id from a document own field chosen by the
					// document's type and subtype.
					int vrlAdressId = vrlExtendedOwnFieldReader.GetAddressFromOwnField(vrpDocumentId, vrlDocumentTypeEnum, vrlDocumentSubtypeEnum);

					// FillAddressFromOwnField fills vrlShipmentAddress in place and returns false
					// when it could not. Only then, and only with a payer, is the priority 2 query
					// used instead.
					if (!FillAddressFromOwnField(vrlDocument, vrlAdressId, vrlShipmentAddress) && vrlDocument.PayerId != 0)
					{
						vrlShipmentAddress = Cl_Model.Instance.ShipmentAddressGet(vrpDocumentId, 2).FirstOrDefault();
					}
				}
				else if(Cl_Common.ShippingParameters.AddressPriority == 4)
				{
					if (vrlDocument.PayerId != 0)
					{
						vrlShipmentAddress = GetAddressFromDocument(vrpDocumentId, vrlShipmentAddress, 4);

						// Priority 4 falls back to the priority 1 query when the document yields
						// no address or one with CustomerId 0. Any priority value other than 0 to
						// 4 leaves the blank address.
						if (vrlShipmentAddress == null || vrlShipmentAddress.CustomerId == 0)
						{
							vrlShipmentAddress = Cl_Model.Instance.ShipmentAddressGet(vrpDocumentId, 1).FirstOrDefault();
						}
					}
				}
			}

			// Runs on every result, including the transfer-order address, so MobilePhone may be
			// replaced by the customer's stored mobile number.
			this.vrcPhoneSetter.SetPhoneNumbers(vrlShipmentAddress);

			return vrlShipmentAddress;
		}

		private ClE_ShipmentAddress GetTransferOrderAddress(int vrpHistoryAddressId)
		{
			var vrlHistoryAddress = Cl_Model.Instance.AddressesHistory.Where(x => x.adrh_Id == vrpHistoryAddressId).FirstOrDefault();
			// The history record supplies both Phone and MobilePhone. AddressType is fixed at -7
			// and the country at the PL description.
			ClE_ShipmentAddress vrlShipmentAddress = new ClE_ShipmentAddress()
			{
				AddressHistoryId = vrpHistoryAddressId,
				City = vrlHistoryAddress.adrh_Miejscowosc,
				Street = vrlHistoryAddress.adrh_Ulica,
				HouseNumber = vrlHistoryAddress.adrh_NrDomu,
				PostCode = vrlHistoryAddress.adrh_Kod,
				MobilePhone = vrlHistoryAddress.adrh_Telefon,
				AddressType = -7,
				Country = Cl_EnumExtension.GetAttributeValue<string, Cl_EnumDesc>(E_Country.PL, x => x.Desc),
				FullName = vrlHistoryAddress.adrh_NazwaPelna,
				Phone = vrlHistoryAddress.adrh_Telefon
			};

			return vrlShipmentAddress;
		}

		private ClE_ShipmentAddress GetAddressFromDocument(int vrpDocumentId, ClE_ShipmentAddress vrpShipmentAddress, int vrpAddressType)
		{
			Cl_NavireoAdditionalAddress vrlNavireoAdditionalAddress = new Cl_NavireoAdditionalAddress();
			// The incoming address is never read; the value returned for the document replaces it.
			vrpShipmentAddress = vrlNavireoAdditionalAddress.GetAddressFromDocument(vrpDocumentId, vrpAddressType);

			return vrpShipmentAddress;
		}

		private bool FillAddressFromOwnField(elmeTia.Document.Entity.ClE_Document vrpDocument, int vrpAddressId, ClE_ShipmentAddress vrpShipmentAddress)
		{
			bool vrlResult = false;

			// This needs a positive own-field id and the AdditionalAddresses setting turned on.
			// Otherwise it returns false and the caller falls back.
			if (vrpAddressId > 0 && Cl_Common.ShippingParameters.AdditionalAddresses)
			{
				Cl_AdditionalAddresses vrlAdditionalAddress = new Cl_AdditionalAddresses();
				if (vrlAdditionalAddress.AditionalAddressesAvaliable)
				{
					ClE_AdditionalAddress vrlAddress = vrlAdditionalAddress.GetCustomerAdress(vrpAddressId);

					if (vrlAddress != null)
					{
						// The priority 0 record supplies Symbol, and it supplies Email when the
						// additional address has none.
						ClE_ShipmentAddress vrlShipmentAddressPayer = Cl_Model.Instance.ShipmentAddressGet(vrpDocument.Id, 0).FirstOrDefault();
						vrpShipmentAddress.CustomerId = vrlAddress.CustomerId;
						vrpShipmentAddress.DocumentNumber = vrpDocument.FullNumber;
						vrpShipmentAddress.Symbol = vrlShipmentAddressPayer.Symbol;
						vrpShipmentAddress.FirstName = "";
						vrpShipmentAddress.LastName = "";
						vrpShipmentAddress.Name = vrlAddress.Name;
						vrpShipmentAddress.FullName = vrlAddress.Name;
						vrpShipmentAddress.Street = vrlAddress.Street;
						vrpShipmentAddress.HouseNumber = vrlAddress.House;
						vrpShipmentAddress.LocalNumber = vrlAddress.Appart;
						vrpShipmentAddress.City = vrlAddress.City;
						vrpShipmentAddress.PostCode = vrlAddress.PostCode;
						vrpShipmentAddress.StateId = vrlAddress.CountryId;
						vrpShipmentAddress.Country = vrlAddress.Country;
						vrpShipmentAddress.Email = string.IsNullOrEmpty(vrlAddress.Email) ? vrlShipmentAddressPayer.Email : vrlAddress.Email;
						vrpShipmentAddress.Phone = vrlAddress.Phone;
						vrpShipmentAddress.PostName = vrlAddress.PostName;
						// AddressType and AdditionalAddressId both take the additional address Id,
						// so merging groups documents that point to the same additional address.
						vrpShipmentAddress.AddressType = vrlAddress.Id;
						vrpShipmentAddress.AdditionalAddressId = vrlAddress.Id;
						vrlResult = true;
					}
				}
			}

			return vrlResult;
		}

		/// <summary>
		/// Negative ids are read as E_AddressType and mapped to fixed codes, but only when a
		/// customer is given. Positive ids select an additional address. Anything unmatched, such
		/// as -5 with customer 0, falls back to FillAddressByAdditionalAddressPriority.
		/// </summary>
		private void FillAddressFromOwnField(int vrpCustomerId, int vrpAddressId, ClE_ShipmentAddress vrpShipmentAddress)
		{
			bool vrlPrioritySet = false;

			if (vrpAddressId != 0)
			{
				if (vrpAddressId < 0 && vrpCustomerId > 0)
				{
					E_AddressType vrlAddressType = (E_AddressType)vrpAddressId;

					switch (vrlAddressType)
					{
						case E_AddressType.DefaultDelivery:
							{
								vrpShipmentAddress.AddressType = -11;
								vrlPrioritySet = true;
								break;
							}
						case E_AddressType.Mailing:
							{
								vrpShipmentAddress.AddressType = -2;
								vrlPrioritySet = true;
								break;
							}
						case E_AddressType.Recipient:
							{
								vrpShipmentAddress.AddressType = -1;
								vrlPrioritySet = true;
								break;
							}
					}
				}
				else if (vrpAddressId > 0 && Cl_Common.ShippingParameters.AdditionalAddresses)
				{
					Cl_AdditionalAddresses vrlAdditionalAddress = new Cl_AdditionalAddresses();
					if (vrlAdditionalAddress.AditionalAddressesAvaliable)
					{
						ClE_AdditionalAddress vrlAddress = vrlAdditionalAddress.GetCustomerAdress(vrpAddressId);

						if (vrlAddress != null)
						{
							vrpShipmentAddress.AddressType = vrlAddress.Id;
							vrlPrioritySet = true;
						}
					}
				}

				if (!vrlPrioritySet)
				{
					FillAddressByAdditionalAddressPriority(vrpShipmentAddress);
				}
			}
			else
			{
				FillAddressByAdditionalAddressPriority(vrpShipmentAddress);
			}
		}

		private void FillAddressByAdditionalAddressPriority(ClE_ShipmentAddress vrpShipmentAddress)
		{
			// A default additional address wins. SingleOrDefault expects at most one entry marked
			// Default and throws if there are more.
			if (this.AdditionalAddressesDataSource.Exists(x => x.Default == true))
			{
				vrpShipmentAddress.AddressType = this.AdditionalAddressesDataSource.SingleOrDefault(x => x.Default == true).Id;
			}
			else
			{
				// Without a default entry, -11 is used if the address objects contain that id, and
				// -1 otherwise.
				if (this.AddressObjectDataSource.Exists(x => x.Id == -11))
				{
					vrpShipmentAddress.AddressType = -11;
				}
				else
				{
					vrpShipmentAddress.AddressType = -1;
				}
			}
		}

		private void GetAdditionalAddresses(int vrpCustomerId)
		{
			if (Cl_Common.ShippingParameters.AdditionalAddresses)
			{
				Cl_AdditionalAddresses vrlAdditionalAddress = new Cl_AdditionalAddresses();
				if (vrlAdditionalAddress.AditionalAddressesAvaliable)
				{
					// AdditionalAddressesDataSource is replaced on each call, but
					// AddressObjectDataSource is appended to, so repeated calls add duplicate
					// entries.
					List<ClE_AdditionalAddress> vrlAdditionalAddresses = vrlAdditionalAddress.GetCustomerAddressList(vrpCustomerId);
					List<ClE_AddressObject> vrlAddressObjectList = new List<ClE_AddressObject>();

					this.AdditionalAddressesDataSource = vrlAdditionalAddresses;

					foreach (var vrlItem in vrlAdditionalAddresses)
					{
						vrlAddressObjectList.Add(new ClE_AddressObject { Id = vrlItem.Id, Name = vrlItem.Name });
					}

					this.AddressObjectDataSource.AddRange(vrlAddressObjectList);
				}
			}
		}

		#endregion

		#region Properties

		public List<ClE_AdditionalAddress> AdditionalAddressesDataSource { get; set; }

		public List<ClE_AddressObject> AddressObjectDataSource { get; set; }

		#endregion
	}
}
