/*
 * Lets the user turn on one additional GLS service (radio values 8, 9, 12 and 5) and enter the
 * address that goes with it, copying between the controls and the vrcShipment record. The
 * constructor loads the stored values and enables only the radio items that Cl_GLSServiceHelper
 * allows. Choosing a service enables the address group, retitles it, and can prefill it once from
 * the account's sender data. UpdateShipment writes the controls back, or clears every PPE field
 * when the service is off. ValidateForm rebuilds vrcServiceDictionary, calls
 * Cl_GLSServiceExchanger.GetServices(this) and then reads the dictionary, which in the shown code
 * only GetServiceStatusObject fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Utilities;
using Shipping.Utilities.GLS;
using ShippingCommon;
using Shipping.Properties;
using Shipping.View.GLS.Interface;
using Shipping.View.GLS.ServiceData;

namespace Shipping.View.GLS
{
    using Resources = Shipping.Properties.Resources;
    /// <summary>
    /// UC, służący do obsługi dodatkowych usług.
    /// </summary>
    internal partial class UC_ShipmentServicePPE_GLS : XtraUserControl, I_ParcelDetails, I_AdditionalService
    { 
        /// <summary>
        /// Przechowuje usługi powiązane z wybranymi w danej przesyłce usługami.
        /// </summary>
        private Dictionary<E_GLSService, bool> vrcServiceDictionary;
        /// <summary>
        /// Przechowuje instancję aktualnie wybranej przesyłki.
        /// </summary>
        private tb_cur_ShipmentGLS vrcShipment;
        
        /// <summary>
        /// Supplies the allowed service names that BlockControls matches against the E_GLSService
        /// enum.
        /// </summary>
        private Cl_GLSServiceHelper vrcServiceHelper;
        /// <summary>
        /// Starts true in the constructor and is cleared after the first selection that triggers
        /// the sender-data prefill, so the prefill runs at most once per control instance.
        /// </summary>
        private bool vrcAdditionalServiceFirstChoose;
        /// <summary>
        /// Eventy do dostarczenia listy danych
        /// </summary>
        public event Func<(string receiverCompany, string city, string street, string telephone, string name, string postalCode, string houseNr, string apartmentNr, string email, string lastName, int country)> GetReceiverAddress;


        /// <summary>
        /// Inicjuje instancję obiektu UC_ShipmentServicePPE_GLS.
        /// </summary>
        /// <param name="vrpShipment">Aktualnie wybrana przesyłka.</param>
        public UC_ShipmentServicePPE_GLS(tb_cur_ShipmentGLS vrpShipment)
        {
            // Must run before LoadData, because LoadData writes straight into the designer-created
            // controls.
            InitializeComponent();
            vrcShipment = vrpShipment;
            vrcServiceHelper = new Cl_GLSServiceHelper();
            vrcAdditionalServiceFirstChoose = true;
            LoadData();
            // Created after LoadData, which does not use it; ValidateForm replaces it anyway
            // before each check.
            vrcServiceDictionary = new Dictionary<E_GLSService, bool>();
        }

        /// <summary>
        /// Metoda służąca do wczytania danych z przekazanej instancji wybranej przesyłki.
        /// </summary>
        private void LoadData()
        {
            frbitAddAdditionalService.Checked = vrcShipment.gls_AdditionalService;
            // The stored type becomes the radio value, so 9 selects the PR item. A stored 0, which
            // UpdateShipment writes when the service is off, matches no item and leaves nothing
            // selected.
            frintService.EditValue = Convert.ToInt32(vrcShipment.gls_PPEServiceType.ToString());

            // Convert.ToInt32 turns a null EditValue into 0, so with no selection the address
            // group keeps the disabled state set in the designer.
            if(Convert.ToInt32(frintService.EditValue) > 0)
            {
                gpcSendPlace.Enabled = true;
                ChangeGrupControlTitle();
            }

            // The address fields are assigned after the service value, so anything the selection
            // handler writes into them during loading is replaced by the stored values.
            frtxtCity.Text = vrcShipment.gls_PPECity;
            frtxtCompany.Text = vrcShipment.gls_PPECompany;
            frintCountry.EditValue = vrcShipment.gls_PPECountry;
            frtxtEmail.Text = vrcShipment.gls_PPEMail;
            frtxtFlat.Text = vrcShipment.gls_PPEFlat;
            frtxtHouse.Text = vrcShipment.gls_PPEHouse;
            frtxtLastName.Text = vrcShipment.gls_PPELastName;
            frtxtName.Text = vrcShipment.gls_PPEFirstName;
            frtxtPhone.Text = vrcShipment.gls_PPEPhone;
            frtxtPostalCode.Text = vrcShipment.gls_PPEPostalCode;
            frtxtStreet.Text = vrcShipment.gls_PPEStreet;
            
            // Every radio item is created disabled in the designer; this call enables the allowed
            // ones.
            BlockControls();
        }

        /// <summary>
        /// For each allowed service name it finds the enum entry with that name, then the radio
        /// item whose value equals that entry's Id, and enables it. Items with no allowed name stay
        /// disabled.
        /// </summary>
        private void BlockControls()
        {
            // Załadowanie dozwolonych usług
            var GLSAllowedService = vrcServiceHelper.GetAllowedServices();
            var enumServiceList = Cl_DictionaryObject.ReturnListFromEnum<E_GLSService>();

            // znajdź usługę i odblokuj ją na liście
            foreach (var vrlService in GLSAllowedService)
            {
                // Null when the helper returns a name that is not an E_GLSService member; that
                // name is then skipped.
                Cl_DictionaryObject service = enumServiceList.FirstOrDefault(x => x.Name == vrlService);

                if (service != null)
                {
                    // Returns -1 when no radio item carries this Id, for example when the enum
                    // holds a service that is not on this list.
                    int itemIndex = frintService.Properties.Items.GetItemIndexByValue(service.Id);

                    if (itemIndex >= 0)
                    {
                        frintService.Properties.Items[itemIndex].Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// PS and PR share one title, while SRS and EXC each get their own. Any other value leaves
        /// the previous title unchanged.
        /// </summary>
        private void ChangeGrupControlTitle()
        {
            //Tytuł grupy kontrolej zmienia się dla usług dodatkowych PS, PR, SRS i EXC
            if (Convert.ToInt32(frintService.EditValue) == (Int32?)E_GLSService.PS || Convert.ToInt32(frintService.EditValue) == (Int32?)E_GLSService.PR)
            {
                gpcSendPlace.Text = "Dane miejsca odbioru przesyłki";
            }
            if (Convert.ToInt32(frintService.EditValue) == (Int32?)E_GLSService.SRS)
            {
                gpcSendPlace.Text = "Dane odsyłającego towar";
            }
            if (Convert.ToInt32(frintService.EditValue)==(Int32?)E_GLSService.EXC)
            {
                gpcSendPlace.Text = "Dane nadawcy Exchange-Service";
            }
        }

        /// <summary>
        /// Pobiera nazwę aktualnej karty.
        /// </summary>
        public string TabName
        {
            // Caption under which this control is shown as a tab.
            get { return Resources.cnsServicescd; }
        }

        /// <summary>
        /// Metoda służąca do aktualizacji przesyłki o dane z danej karty.
        /// </summary>
        public void UpdateShipment()
        {
            // The checkbox state is always stored, even when no service is selected.
            vrcShipment.gls_AdditionalService = frbitAddAdditionalService.Checked;

            // EditValue is null once the checkbox handler has reset the selection to -1. In that
            // case the else branch runs even though the box is checked.
            if(frbitAddAdditionalService.Checked && frintService.EditValue != null)
            {
                // Stored as Int16, which LoadData turns back into the radio value.
                vrcShipment.gls_PPEServiceType = Convert.ToInt16(frintService.EditValue);
                vrcShipment.gls_PPEFirstName = frtxtName.Text;
                vrcShipment.gls_PPELastName = frtxtLastName.Text;
                vrcShipment.gls_PPECompany = frtxtCompany.Text;
                vrcShipment.gls_PPECity = frtxtCity.Text;
                vrcShipment.gls_PPEStreet = frtxtStreet.Text;
                vrcShipment.gls_PPEHouse = frtxtHouse.Text;
                vrcShipment.gls_PPEFlat = frtxtFlat.Text;
                if (frintCountry.EditValue != null)
                {
                    vrcShipment.gls_PPECountry = Convert.ToInt32(frintCountry.EditValue);
                }
                else
                {
                    // With no country chosen, 1 is stored. That is the same value
                    // RewriteSenderData puts into the lookup.
                    vrcShipment.gls_PPECountry = 1;
                }

                vrcShipment.gls_PPEMail = frtxtEmail.Text;
                vrcShipment.gls_PPEPhone = frtxtPhone.Text;
                vrcShipment.gls_PPEPostalCode = frtxtPostalCode.Text;
            }
            else
            {
                // Nulls every PPE field so address data typed earlier is not kept when the service
                // is switched off. The 0 makes LoadData show no selection.
                vrcShipment.gls_PPEServiceType = 0;
                vrcShipment.gls_PPEFirstName = null;
                vrcShipment.gls_PPELastName = null;
                vrcShipment.gls_PPECompany = null;
                vrcShipment.gls_PPECity = null;
                vrcShipment.gls_PPEStreet = null;
                vrcShipment.gls_PPEHouse = null;
                vrcShipment.gls_PPEFlat = null;
                vrcShipment.gls_PPECountry = null;
                vrcShipment.gls_PPEMail = null;
                vrcShipment.gls_PPEPhone = null;
                vrcShipment.gls_PPEPostalCode = null;
            }
        }

        /// <summary>
        /// Metoda służąca do walidacji formularza.
        /// </summary>
        /// <returns>Informacja o poprawności danych.</returns>
        public bool ValidateForm()
        {
            // A new dictionary each time, because GetServiceStatusObject skips keys that are
            // already present. Reusing the old one would keep earlier flag values.
            vrcServiceDictionary = new Dictionary<E_GLSService, bool>();

            Cl_GLSServiceExchanger.GetServices(this);
            // Removes the markers left by the previous validation before new ones are set.
            epvError.ClearErrors();
            bool vrlValidation = true;
            
            // With the checkbox off, the form is valid whatever the address fields hold.
            if (frbitAddAdditionalService.Checked)
            {
                if (Convert.ToInt32(frintService.EditValue) > 0)
                {
                    // The checks compare only against string.Empty, so text made of spaces passes.
                    // Phone, e-mail, flat and country are not required.
                    if (frtxtCity.Text == string.Empty)
                    {
                        epvError.SetError(frtxtCity, Resources.cnsErrorCity, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        epvError.SetIconAlignment(frtxtCity, ErrorIconAlignment.MiddleRight);
                        vrlValidation = false;
                    }
                    if (frtxtHouse.Text == string.Empty)
                    {
                        epvError.SetError(frtxtHouse, Resources.cnsErrorNoHouseNumber, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        epvError.SetIconAlignment(frtxtHouse, ErrorIconAlignment.MiddleRight);
                        vrlValidation = false;
                    }
                    if (frtxtStreet.Text == string.Empty)
                    {
                        epvError.SetError(frtxtStreet, Resources.cnsErrorStreet, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        epvError.SetIconAlignment(frtxtStreet, ErrorIconAlignment.MiddleRight);
                        vrlValidation = false;
                    }
                    if (frtxtPostalCode.Text == string.Empty)
                    {
                        epvError.SetError(frtxtPostalCode, Resources.cnsErrorPostCode, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        epvError.SetIconAlignment(frtxtPostalCode, ErrorIconAlignment.MiddleRight);
                        vrlValidation = false;
                    }
                    // At least a company or a personal name is needed. When all three are empty,
                    // all three fields are marked.
                    if (frtxtCompany.Text == string.Empty && frtxtName.Text == string.Empty && frtxtLastName.Text == string.Empty)
                    {
                        epvError.SetError(frtxtCompany, Resources.NoRecipientData, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        epvError.SetIconAlignment(frtxtCompany, ErrorIconAlignment.MiddleRight);
                        epvError.SetError(frtxtName, Resources.NoRecipientData, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        epvError.SetIconAlignment(frtxtName, ErrorIconAlignment.MiddleRight);
                        epvError.SetError(frtxtLastName, Resources.NoRecipientData, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        epvError.SetIconAlignment(frtxtLastName, ErrorIconAlignment.MiddleRight);
                        vrlValidation = false;
                    }
                    // First and last name must be given together. Name filled and last name empty
                    // triggers only the check below, and both empty is left to the company rule
                    // above.
                    if (frtxtName.Text == string.Empty && frtxtLastName.Text != string.Empty)
                    {
                        epvError.SetError(frtxtName, Resources.NoFirstName, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        epvError.SetIconAlignment(frtxtName, ErrorIconAlignment.MiddleRight);
                        vrlValidation = false;
                    }
                    if (frtxtLastName.Text == string.Empty && frtxtName.Text != string.Empty)
                    {
                        epvError.SetError(frtxtLastName, Resources.NoLastName, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        epvError.SetIconAlignment(frtxtLastName, ErrorIconAlignment.MiddleRight);
                        vrlValidation = false;
                    }
                    // PS, PR and SRS cannot be combined with other services. Any entry flagged
                    // true in the collected dictionary marks the radio group, as the designer's
                    // info icon text also says.
                    if ((Convert.ToInt32(frintService.EditValue) == (Int32?)E_GLSService.PS || Convert.ToInt32(frintService.EditValue) == (Int32?)E_GLSService.PR || Convert.ToInt32(frintService.EditValue) == (Int32?)E_GLSService.SRS) && vrcServiceDictionary != null)
                    {
                        if ((vrcServiceDictionary.Any(x => x.Value == true)))
                        {
                            epvError.SetError(frintService, Resources.GLSAdditionalService, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                            epvError.SetIconAlignment(frintService, ErrorIconAlignment.MiddleRight);
                            vrlValidation = false;
                        }
                    }
                }
                else
                {
                    // Reached when the box is checked but no service is selected, because
                    // Convert.ToInt32 gives 0 for a null EditValue.
                    epvError.SetError(frbitAddAdditionalService, Resources.NoAdditionalService, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    epvError.SetIconAlignment(frbitAddAdditionalService, ErrorIconAlignment.MiddleRight);
                    vrlValidation = false;
                }
            }

            return vrlValidation;
        }

        /// <summary>
        /// Pobiera źródło danych słowników.
        /// </summary>
        public List<tb_dic_Dictionary> DictionaryDataSource { get; set; }

        private void frintService_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The checkbox handler sets the index to -1 when unchecked; this check ignores that
            // reset.
            if (frintService.SelectedIndex >= 0)
            {
                gpcSendPlace.Enabled = true;
                ChangeGrupControlTitle();

                // Prefills only when the shipping parameter is on and this is the first selection.
                // Switching services later keeps whatever the user has typed.
                if(Cl_Common.ShippingParameters.GLSRewriteSenderData && vrcAdditionalServiceFirstChoose)
                {
                    RewriteSenderData();

                    vrcAdditionalServiceFirstChoose = false;
                }
            }
        }

        private void frbitAdditionalService_CheckedChanged(object sender, EventArgs e)
        {
            if (frbitAddAdditionalService.Checked)
            {
                frintService.Enabled = true;
            }
            else
            {
                // Clears the selection but leaves the address text in place; UpdateShipment drops
                // it because the box is unchecked.
                frintService.SelectedIndex = -1;
                frintService.Enabled = false;
                gpcSendPlace.Enabled = false;
            }
        }

        private void btn_RewriteSenderData_Click(object sender, EventArgs e)
        {
            RewriteSenderData();
        }

        /// <summary>
        /// Copies the account's sender address. E-mail is emptied, country is set to 1, and phone
        /// is left as it was.
        /// </summary>
        private void RewriteSenderData()
        {
            frtxtCompany.Text = vrcShipment.Account.Company;
            frtxtCity.Text = vrcShipment.Account.SenderCity;
            frtxtPostalCode.Text = vrcShipment.Account.SenderPostCode;
            frtxtStreet.Text = vrcShipment.Account.SenderStreet;
            frtxtFlat.Text = vrcShipment.Account.SenderFlatNr;
            frtxtHouse.Text = vrcShipment.Account.SenderHouseNr;
            frtxtLastName.Text = vrcShipment.Account.SenderSurName;
            frtxtName.Text = vrcShipment.Account.SenderName;
            frtxtEmail.Text = string.Empty;
            frintCountry.EditValue = 1;
        }

        /// <summary>
        /// Unlike RewriteSenderData, this also clears the phone and leaves country empty, which
        /// UpdateShipment stores as 1.
        /// </summary>
        private void btn_ClerarSenderData_Click(object sender, EventArgs e)
        {
            frtxtCompany.Text = string.Empty;
            frtxtCity.Text = string.Empty;
            frtxtPostalCode.Text = string.Empty;
            frtxtStreet.Text = string.Empty;
            frtxtFlat.Text = string.Empty;
            frtxtHouse.Text = string.Empty;
            frtxtLastName.Text = string.Empty;
            frtxtName.Text = string.Empty;
            frtxtEmail.Text = string.Empty;
            frtxtPhone.Text = string.Empty;
            frintCountry.EditValue = null;
        }

        /// <summary>
        /// Metoda do pobrania informacji o wybranych usługach.
        /// </summary>
        public void GetServiceStatusObject(I_ServiceStatus vrpServiceStatus)
        {
            // Adds only keys not yet present, so the first value received for a service wins. For
            // example, PS=false and then PS=true keeps false until ValidateForm rebuilds the
            // dictionary.
            foreach (var service in vrpServiceStatus.ServiceStatusDictionary)
            {
                if(vrcServiceDictionary.Keys.Contains(service.Key))
                {
                    continue;
                }
                else
                {
                    vrcServiceDictionary.Add(service.Key, service.Value);
                }
            }
        }

        /// <summary>
        /// Ustawiona wiodąca usługa dodatkowa
        /// </summary>
        public E_GLSService AdditionalService
        {
            // A null EditValue converts to 0 and is cast to E_GLSService unchanged.
            get { return (E_GLSService)Convert.ToInt32(frintService.EditValue); }
        }

        private void btn_RewriteReceiverData_Click(object sender, EventArgs e)
        {
            // Takes the receiver's address tuple from the subscriber of GetReceiverAddress and
            // copies it field by field, including phone and e-mail.
            var receiverAddress = GetReceiverAddress?.Invoke();

            frtxtCompany.Text = receiverAddress.Value.receiverCompany;
            frtxtCity.Text = receiverAddress.Value.city;
            frtxtPostalCode.Text = receiverAddress.Value.postalCode;
            frtxtStreet.Text = receiverAddress.Value.street;
            frtxtFlat.Text = receiverAddress.Value.apartmentNr;
            frtxtHouse.Text = receiverAddress.Value.houseNr;
            frtxtLastName.Text = receiverAddress.Value.lastName;
            frtxtName.Text = receiverAddress.Value.name;
            // The tuple's int country is put straight into the lookup, which matches it against
            // the pa_Id value member.
            frintCountry.EditValue = receiverAddress.Value.country;
            frtxtEmail.Text = receiverAddress.Value.email;
            frtxtPhone.Text = receiverAddress.Value.telephone;
        }
    }
}
