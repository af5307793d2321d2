/*
 * Holds one shipment row's common data (recipient address and contact, courier type and subtype,
 * status, prices, numbering and audit columns) and is the base that each courier-specific shipment
 * class extends with its own columns. The audit and timestamp interfaces are met by wrapper
 * properties that read and write the sh_ columns directly, so interface values and stored columns
 * cannot drift apart. Courier type, status, country code, linked document numbers and template
 * name are recomputed on every read from the fields and the three child collections. Account is
 * the one member with outside effects: it loads a courier account through the data access layer
 * and caches it until sh_CourierAccountId changes.
 */
using DevExpress.XtraReports.Parameters;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context.Interface;
using Shipping.DAL;
using Shipping.DAL.Dtos.Entity;
using Shipping.DAL.Dtos.Output;
using Shipping.Model;
using Shipping.Utilities;
using Shipping.Utilities.DHL;
using Shipping.Utilities.FedEx;
using Shipping.Utilities.GLS;
using System;
using System.Collections.Generic;
using System.Linq;
using elmeTia.Utilities;

namespace Shipping.Context
{
    public class tb_cur_Shipment : I_UserInsert, I_UserUpdate, I_Timestamp
    {
        /// <summary>
        /// Backing field for TempDHLSubtype; it lives only in memory, and nothing in this class
        /// fills it from sh_couriersubtype or copies it back.
        /// </summary>
        private Shipping.Utilities.DHL.E_DHLSubtype vrcTempDHLSubtype;

        /// <summary>
        /// The three child collections start as empty sets, so LinkedDocuments and TemplateName can
        /// run LINQ on a freshly built instance without a null check.
        /// </summary>
        public tb_cur_Shipment()
        {
            this.tb_cur_Parcel = new HashSet<tb_cur_Parcel>();
            this.tb_cur_ShipmentDocument = new HashSet<tb_cur_ShipmentDocument>();
            this.tb_cur_ShipmentTemplate = new HashSet<tb_cur_ShipmentTemplate>();
        }

        public int sh_id { get; set; }
        /// <summary>
        /// Read as ECourierType by CourierType, and passed to CourierAccountListLoad by Account
        /// when no account id is stored.
        /// </summary>
        public int sh_couriertype { get; set; }
        public string sh_note { get; set; }
        public string sh_rec_city { get; set; }
        public string sh_rec_postcode { get; set; }
        public string sh_rec_street { get; set; }
        public string sh_rec_flat { get; set; }
        public string sh_rec_house { get; set; }
        public string sh_rec_mail { get; set; }
        public string sh_rec_phone { get; set; }
        public Nullable<int> sh_rec_cu_id { get; set; }
        public string sh_rec_guid { get; set; }
        public string sh_rec_name { get; set; }
        public string sh_rec_lastname { get; set; }
        public string sh_rec_firstname { get; set; }
        public Nullable<int> sh_adrh_id { get; set; }
        public Nullable<int> sh_us_idins { get; set; }
        public string sh_usnameins { get; set; }
        public Nullable<System.DateTime> sh_dateins { get; set; }
        public Nullable<int> sh_us_idupd { get; set; }
        public string sh_usnameupd { get; set; }
        public Nullable<System.DateTime> sh_dateupd { get; set; }
        public Nullable<System.DateTime> sh_timestamp { get; set; }
        /// <summary>
        /// Read as E_ShipmentStatus by StatusEnum; the raw int is what gets stored.
        /// </summary>
        public int sh_status { get; set; }
        public Nullable<int> sh_addresstype { get; set; }
        public string sh_rec_company { get; set; }
        public decimal? sh_netprice { get; set; }
        public decimal? sh_grossprice { get; set; }
        public string sh_waybillnumber { get; set; }
        public Nullable<int> sh_number { get; set; }
        public string sh_fullnumber { get; set; }
        public string sh_rec_mobile { get; set; }
        public byte sh_istemplate { get; set; }
        public Nullable<short> sh_par_type { get; set; }
        public Nullable<int> sh_couriersubtype { get; set; }
        public string sh_couriersubname { get; set; }
        public string sh_courierphonenumber { get; set; }
        /// <summary>
        /// Matched against pa_Id in the country list by CountryIsoCode.
        /// </summary>
        public int? sh_rec_country { get; set; }
        public string sh_courierremarks { get; set; }
        public Nullable<int> sh_ca_id { get; set; }
        public Nullable<int> sh_templateId { get; set; }
        public string sh_currency { get; set; }
        /// <summary>
        /// Null and 0 both make Account fall back to the courier type's default account; any change
        /// to this value makes the next Account read reload instead of using the cached one.
        /// </summary>
        public Nullable<int> sh_CourierAccountId { get; set; }

        public virtual ICollection<tb_cur_Parcel> tb_cur_Parcel { get; set; }
        public virtual ICollection<tb_cur_ShipmentDocument> tb_cur_ShipmentDocument { get; set; }
        public virtual ICollection<tb_cur_ShipmentTemplate> tb_cur_ShipmentTemplate { get; set; }

        /// <summary>
        /// Has no sh_ column behind it in this class; it is a plain flag any caller can set.
        /// </summary>
        public bool Selected { get; set; }

        public ECourierType CourierType
        {
            get
            {
                // A plain cast with no check, so a stored number with no matching enum member
                // comes back as an unnamed ECourierType value rather than an error.
                return (ECourierType)sh_couriertype;
            }
        }

        internal E_ShipmentStatus StatusEnum { get { return (E_ShipmentStatus)sh_status; } }

        internal string CountryIsoCode
        {
            get
            {
                // Queries the model's country list on each read; when no entry matches
                // sh_rec_country, or the match has no code, the result is an empty string instead
                // of null.
                return Cl_Model.Instance.CountryList().Where(x => x.pa_Id == sh_rec_country).FirstOrDefault()?.pa_KodPanstwaUE ?? string.Empty;
            }
        }

        public string LinkedDocuments
        {
            get
            {
                // Links whose Document is null are skipped, so a link without a loaded document
                // adds no empty entry to the list.
                IEnumerable<string> documents = tb_cur_ShipmentDocument.Where(l => l.Document != null).Select(l =>
                    l.Document.dok_NrPelny);

                if (documents != null && documents.Any())
                {
                    // Aggregate without a seed throws on an empty sequence, which is why Any() is
                    // checked first; numbers "A1" and "B2" join to "A1; B2", and a single number
                    // is returned as is.
                    return documents.Aggregate((l, next) => $"{l}; {next}");
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// This and the six properties after it pass straight through to their sh_ columns, giving
        /// the I_Timestamp, I_UserInsert and I_UserUpdate contracts direct access to the row.
        /// </summary>
        public DateTime? Timestamp
        {
            get
            {
                return sh_timestamp;
            }

            set
            {
                sh_timestamp = value;
            }
        }

        public int? UserIdIns
        {
            get
            {
                return sh_us_idins;
            }

            set
            {
                sh_us_idins = value;
            }
        }

        public string UserNameIns
        {
            get
            {
                return sh_usnameins;
            }

            set
            {
                sh_usnameins = value;
            }
        }

        public DateTime? DateIns
        {
            get
            {
                return sh_dateins;
            }

            set
            {
                sh_dateins = value;
            }
        }

        public int? UserIdUpd
        {
            get
            {
                return sh_us_idupd;
            }

            set
            {
                sh_us_idupd = value;
            }
        }

        public string UserNameUpd
        {
            get
            {
                return sh_usnameupd;
            }

            set
            {
                sh_usnameupd = value;
            }
        }

        public DateTime? DateUpd
        {
            get
            {
                return sh_dateupd;
            }

            set
            {
                sh_dateupd = value;
            }
        }

        public E_DHLSubtype TempDHLSubtype
        {
            get
            {
                return vrcTempDHLSubtype;
            }

            set
            {
                vrcTempDHLSubtype = value;
            }
        }
        public string TemplateName
        {
            get
            {
                // Only the first template's name is used; a HashSet has no defined order, so with
                // several linked templates which name appears is not fixed.
                if (tb_cur_ShipmentTemplate.Any())
                {
                    var vrcTemplate = tb_cur_ShipmentTemplate.FirstOrDefault();
                    return vrcTemplate.tmp_Name;
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// Cache for Account, checked against sh_CourierAccountId on each read.
        /// </summary>
        private Cl_CourierAccountModel _account { get; set; }

        public Cl_CourierAccountModel Account
        {
            get
            {
                // The cached account is reused only while its Id equals sh_CourierAccountId;
                // otherwise a new lookup runs.
                if (_account == null || _account.Id != sh_CourierAccountId)
                {
                    // A new DAO is built on the shared connection string for each cache miss.
                    I_ShippingDAO shippingDAO = new Shipping.DAL.Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString);
                    if (sh_CourierAccountId != null && sh_CourierAccountId != 0)
                    {
                        _account = shippingDAO.Query.CourierAccountQueryService.CourierAccountGet(sh_CourierAccountId.Value);
                    }
                    else
                    {
                        // First with a predicate throws InvalidOperationException when the courier
                        // type has no account marked IsDefault; the default's Id is then fetched
                        // again in full by CourierAccountGet.
                        int accountId = shippingDAO.Query.CourierAccountQueryService.CourierAccountListLoad(sh_couriertype).First(x => x.IsDefault).Id;
                        _account = shippingDAO.Query.CourierAccountQueryService.CourierAccountGet(accountId);
                    }
                }
                return _account;

            }
        }
    }
}
