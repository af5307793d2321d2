/*
 * Edits the shipping print parameters: a default document-printer block, a switch for printing PDF
 * labels as images, and, for each carrier, how its labels are printed. For each carrier there is a
 * radio choice between the system default and a named printer, a printer lookup, and an optional
 * per-workstation printer. Bind ties every editor to a named entry of Cl_Common.ShippingParameters
 * through one Cl_ParameterBinder and returns that binder. OnLoad hides the tabs of carriers the
 * user has no privilege for, sets the document-printer property names and then calls base.OnLoad,
 * which raises Load and so runs Frm_Administration_Load to fill the printer lookups. The same
 * eleven privilege flags gate binding, tab visibility and lookup filling, so adding a carrier
 * means touching all three places plus its two change handlers. The change handlers keep each
 * lookup enabled only while its radio group or checkbox selects it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using elmeTia.Controls.Administration.PropertyBinder;
using elmeTia.Controls.Administration.View;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Utilities;
using Shipping.Administration.Presenter;
using Shipping.Utilities;
using ShippingCommon;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Shipping.Administration.View
{
    public partial class Frm_PrintAdministration : Frm_BaseAdministration, Interface.I_PrintAdministration
    {

        /// <summary>
        /// Both arguments go straight to Frm_BaseAdministration; this form adds no state of its own
        /// beyond the presenter.
        /// </summary>
        public Frm_PrintAdministration(I_Common vrpCommon, IEnumerable<Cl_FoundModule<I_MainProgram>> vrpMainPrograms) : base(vrpCommon, vrpMainPrograms)
        {
            // Controls are created first, so they already exist when the presenter is handed this
            // view on the next line.
            InitializeComponent();
            // The presenter gets this form through the I_PrintAdministration view interface and is
            // kept in vrcPresenter.
            vrcPresenter = new ClP_PrintAdministration(this);
        }

        /// <summary>
        /// Builds one binder over the shipping parameters and registers every editor that should be
        /// loaded and saved; each Bind call returns the binder, which is why calls chain within a
        /// carrier block.
        /// </summary>
        public override I_Bindable<Control> Bind()
        {
            // All editors below read from and write to this one ShippingParameters collection.
            Cl_ParameterBinder varlBinder = new Cl_ParameterBinder(Cl_Common.ShippingParameters);

            // The document-printer user control registers its own four editors on the same binder,
            // using the property names assigned in FillDocumentPrinterParameters.
            vruDefaultDocumentPrinter.SetDefaultPrinterParameter(varlBinder, Cl_Common.ShippingParameters);

            // Bound without any privilege check, unlike the carrier blocks below, because the
            // "Wydruk" tab that holds it is never hidden.
            varlBinder.Bind(frbitPrintPdfAsImage, "pa_PrintPdfAsImage");

            // A carrier without privilege is simply not bound, so its four parameters are neither
            // loaded into nor saved from this form.
            if (Cl_Common.Privileges.DPD)
            {
                // Every carrier binds the same four roles: radio group (0 system default printer,
                // 1 named printer), printer lookup, workstation checkbox and workstation lookup,
                // under pa_ChooseLabelPrinter, pa_LabelPrinter, pa_LabelPrinterWorkstationEnable
                // and pa_LabelPrinterWorkstation followed by the carrier suffix.
                varlBinder.Bind(frintChoosePrinterDPD, "pa_ChooseLabelPrinterDPD").
                    Bind(frtxtPrinterDPD, "pa_LabelPrinterDPD").
                    Bind(frbitPrintWorkstationEnabledDPD, "pa_LabelPrinterWorkstationEnableDPD").
                    Bind(frtxtPrinterWorkstationDPD, "pa_LabelPrinterWorkstationDPD");
            }

            if (Cl_Common.Privileges.PEKAES)
            {
                varlBinder.Bind(frintChoosePrinterPEKAES, "pa_ChooseLabelPrinterPEKAES").
                    Bind(frtxtPrinterPEKAES, "pa_LabelPrinterPEKAES").
                    Bind(frbitPrintWorkstationEnabledPEKAES, "pa_LabelPrinterWorkstationEnablePEKAES").
                    Bind(frtxtPrinterWorkstationPEKAES, "pa_LabelPrinterWorkstationPEKAES");
            }

            // The Ruch block backs the tab captioned "ORLEN Paczka" in the designer.
            if (Cl_Common.Privileges.Ruch)
            {
                varlBinder.Bind(frintChoosePrinterRuch, "pa_ChooseLabelPrinterRuch").
                    Bind(frtxtPrinterRuch, "pa_LabelPrinterRuch").
                    Bind(frbitPrintWorkstationEnabledRuch, "pa_LabelPrinterWorkstationEnableRuch").
                    Bind(frtxtPrinterWorkstationRuch, "pa_LabelPrinterWorkstationRuch");
            }

            if (Cl_Common.Privileges.InPost)
            {
                varlBinder.Bind(frintChoosePrinterInPost, "pa_ChooseLabelPrinterInPost").
                    Bind(frtxtPrinterInPost, "pa_LabelPrinterInPost").
                    Bind(frbitPrintWorkstationEnabledInPost, "pa_LabelPrinterWorkstationEnableInPost").
                    Bind(frtxtPrinterWorkstationInPost, "pa_LabelPrinterWorkstationInPost");
            }

            if (Cl_Common.Privileges.PPL)
            {
                varlBinder.Bind(frintChoosePrinterPPL, "pa_ChooseLabelPrinterPPL").
                    Bind(frtxtPrinterPPL, "pa_LabelPrinterPPL").
                    Bind(frbitPrintWorkstationEnabledPPL, "pa_LabelPrinterWorkstationEnablePPL").
                    Bind(frtxtPrinterWorkstationPPL, "pa_LabelPrinterWorkstationPPL");
            }

            if (Cl_Common.Privileges.UPS)
            {
                varlBinder.Bind(frintChoosePrinterUPS, "pa_ChooseLabelPrinterUPS").
                    Bind(frtxtPrinterUPS, "pa_LabelPrinterUPS").
                    Bind(frbitPrintWorkstationEnabledUPS, "pa_LabelPrinterWorkstationEnableUPS").
                    Bind(frtxtPrinterWorkstationUPS, "pa_LabelPrinterWorkstationUPS");
            }

            if (Cl_Common.Privileges.FedEx)
            {
                varlBinder.Bind(frintChoosePrinterFedEx, "pa_ChooseLabelPrinterFedEx").
                    Bind(frtxtPrinterFedEx, "pa_LabelPrinterFedEx").
                    Bind(frbitPrintWorkstationEnabledFedEx, "pa_LabelPrinterWorkstationEnableFedEx").
                    Bind(frtxtPrinterWorkstationFedEx, "pa_LabelPrinterWorkstationFedEx");
            }

            if (Cl_Common.Privileges.DHL)
            {
                varlBinder.Bind(frintChoosePrinterDHL, "pa_ChooseLabelPrinterDHL").
                    Bind(frtxtPrinterDHL, "pa_LabelPrinterDHL").
                    Bind(frbitPrintWorkstationEnabledDHL, "pa_LabelPrinterWorkstationEnableDHL").
                    Bind(frtxtPrinterWorkstationDHL, "pa_LabelPrinterWorkstationDHL");
            }

            if (Cl_Common.Privileges.GLS)
            {
                varlBinder.Bind(frintChoosePrinterGLS, "pa_ChooseLabelPrinterGLS").
                    Bind(frtxtPrinterGLS, "pa_LabelPrinterGLS").
                    Bind(frbitPrintWorkstationEnabledGLS, "pa_LabelPrinterWorkstationEnableGLS").
                    Bind(frtxtPrinterWorkstationGLS, "pa_LabelPrinterWorkstationGLS");
            }

            // CZL controls are named differently from the other carriers but follow the same
            // four-parameter pattern with the CZL suffix; the tab is captioned "Paxy".
            if (Cl_Common.Privileges.CZL)
            {
                varlBinder.Bind(frintCZLPrintType, "pa_ChooseLabelPrinterCZL").
                    Bind(frtxtCZLPrinterName, "pa_LabelPrinterCZL").
                    Bind(frbitCZLDifferentPrinterOnActualPC, "pa_LabelPrinterWorkstationEnableCZL").
                    Bind(frtxtCZLWorkstationPrinterName, "pa_LabelPrinterWorkstationCZL");
            }

            if (Cl_Common.Privileges.AllegroOne)
            {
                // The workstation checkbox field is spelled frbitAllegroONe…, with a capital N,
                // and must be referenced exactly so.
                varlBinder.Bind(frintAllegroOnePrintType, "pa_ChooseLabelPrinterAllegroOne").
                    Bind(frtxtAllegroOnePrinterName, "pa_LabelPrinterAllegroOne").
                    Bind(frbitAllegroONeDifferentPrinterOnActualPC, "pa_LabelPrinterWorkstationEnableAllegroOne").
                    Bind(frtxtAllegroOneWorkstationPrinterName, "pa_LabelPrinterWorkstationAllegroOne");
            }

            // The caller receives the binder as I_Bindable<Control> to drive loading and saving.
            return varlBinder;
        }

        #region events

        protected override void OnLoad(EventArgs e)
        {
            #region wyłączenie taba na podstawie sprawdzenia uprawnień

            // If reading any privilege throws, the catch below hides every carrier tab instead of
            // leaving a partial set visible.
            try
            {
                // Assignments run in order, so an exception part way leaves earlier tabs set; the
                // catch resets all of them to false.
                tabDHL.PageVisible = Cl_Common.Privileges.DHL;
                tabPPL.PageVisible = Cl_Common.Privileges.PPL;
                tabUPS.PageVisible = Cl_Common.Privileges.UPS;
                tabGLS.PageVisible = Cl_Common.Privileges.GLS;
                tabFedEx.PageVisible = Cl_Common.Privileges.FedEx;
                tabInPost.PageVisible = Cl_Common.Privileges.InPost;
                tabDPD.PageVisible = Cl_Common.Privileges.DPD;
                tabPEKAES.PageVisible = Cl_Common.Privileges.PEKAES;
                tabRuch.PageVisible = Cl_Common.Privileges.Ruch;
                tabCzechlogistik.PageVisible = Cl_Common.Privileges.CZL;
                tabAllegroOne.PageVisible = Cl_Common.Privileges.AllegroOne;
            }
            catch (Exception)
            {
                // Fallback when privileges cannot be read: only the "Wydruk" tab, which this code
                // never hides, stays reachable.
                tabDHL.PageVisible = false;
                tabPPL.PageVisible = false;
                tabUPS.PageVisible = false;
                tabGLS.PageVisible = false;
                tabFedEx.PageVisible = false;
                tabInPost.PageVisible = false;
                tabDPD.PageVisible = false;
                tabPEKAES.PageVisible = false;
                tabRuch.PageVisible = false;
                tabCzechlogistik.PageVisible = false;
                tabAllegroOne.PageVisible = false;

                // Save is also disabled, so the user cannot write any parameters while privileges
                // are unknown.
                btnSave.Enabled = false;
            }
            #endregion

            ShowAdministration = false;
            // Property names are assigned before base.OnLoad; the designer already sets the same
            // four strings, so this call reasserts them.
            FillDocumentPrinterParameters();
            // Raising Load here runs Frm_Administration_Load, so printer lookups are filled only
            // after tab visibility and property names are in place.
            base.OnLoad(e);
        }

        /// <summary>
        /// wypełnienie słowników drukarek
        /// </summary>
        /// <param name="vrpSender"></param>
        /// <param name="vrpE"></param>
        private void Frm_Administration_Load(object vrpSender, EventArgs vrpE)
        {
            // Filling is gated by the same flag as binding and tab visibility, so only visible,
            // bound carriers get printer lists.
            if (Cl_Common.Privileges.DHL)
            {
                FillPrinterDictionaries(frtxtPrinterDHL, frtxtPrinterWorkstationDHL);
            }

            if (Cl_Common.Privileges.PPL)
            {
                FillPrinterDictionaries(frtxtPrinterPPL, frtxtPrinterWorkstationPPL);
            }

            if (Cl_Common.Privileges.UPS)
            {
                FillPrinterDictionaries(frtxtPrinterUPS, frtxtPrinterWorkstationUPS);
            }

            if (Cl_Common.Privileges.GLS)
            {
                FillPrinterDictionaries(frtxtPrinterGLS, frtxtPrinterWorkstationGLS);
            }

            if (Cl_Common.Privileges.FedEx)
            {
                FillPrinterDictionaries(frtxtPrinterFedEx, frtxtPrinterWorkstationFedEx);
            }

            if (Cl_Common.Privileges.InPost)
            {
                FillPrinterDictionaries(frtxtPrinterInPost, frtxtPrinterWorkstationInPost);
            }

            if (Cl_Common.Privileges.DPD)
            {
                FillPrinterDictionaries(frtxtPrinterDPD, frtxtPrinterWorkstationDPD);
            }

            if (Cl_Common.Privileges.PEKAES)
            {
                FillPrinterDictionaries(frtxtPrinterPEKAES, frtxtPrinterWorkstationPEKAES);
            }

            if (Cl_Common.Privileges.Ruch)
            {
                FillPrinterDictionaries(frtxtPrinterRuch, frtxtPrinterWorkstationRuch);
            }

            if (Cl_Common.Privileges.CZL)
            {
                // CZL and AllegroOne pass their differently named lookups, but in the same order:
                // main printer first, workstation printer second.
                FillPrinterDictionaries(frtxtCZLPrinterName, frtxtCZLWorkstationPrinterName);
            }

            if (Cl_Common.Privileges.AllegroOne)
            {
                FillPrinterDictionaries(frtxtAllegroOnePrinterName, frtxtAllegroOneWorkstationPrinterName);
            }
        }

        /// <summary>
        /// inicjowanie właściwości uniwersalnych kontrolek do wyboru drukarek na stanowisku
        /// </summary>
        private void FillDocumentPrinterParameters()
        {
            // These strings must equal parameter names in ShippingParameters, because the control
            // binds itself through them in Bind.
            vruDefaultDocumentPrinter.PrinterProperty = "pa_DefaultDocumentPrinter";
            vruDefaultDocumentPrinter.ChoosePrinterProperty = "pa_ChooseDefaultDocumentPrinter";
            vruDefaultDocumentPrinter.PrinterWorkstationEnableProperty = "pa_DocumentDefaultPrinterWorkstationEnable";
            vruDefaultDocumentPrinter.PrinterWorkstationProperty = "pa_DocumentDefaultPrinterWorkstation";
        }

        /// <summary>
        /// Wypełnienie słownika drukarek dla stanowiska
        /// </summary>
        /// <param name="vrpPrinter"></param>
        /// <param name="vrpWorkstationPrinter"></param>
        private void FillPrinterDictionaries(LookUpEdit vrpPrinter, LookUpEdit vrpWorkstationPrinter)
        {
            //Ustawienie we właściwościach kontrolki lookup pola na których będzie tworzony słownik
            Dictionary<string, int> varlDictionaryDHL = Cl_PrinterDictionary.DocumentPrinterDictionary();
            // The BindingSource lists the dictionary's KeyValuePair<string, int> entries, so "Key"
            // below refers to the printer name string.
            vrpPrinter.Properties.DataSource = new System.Windows.Forms.BindingSource(varlDictionaryDHL, null);
            // Value and display both use Key, so the stored EditValue is the printer name text
            // itself; the dictionary's int values are neither shown nor stored.
            vrpPrinter.Properties.ValueMember = "Key";
            vrpPrinter.Properties.DisplayMember = "Key";

            //Ustawienie pól do zostania wyświetlonych w kontrolce lookup
            vrpPrinter.Properties.Columns.Add(new LookUpColumnInfo("Key") { Caption = "Nazwa" });

            // A second BindingSource over the same dictionary gives the workstation lookup its own
            // current position, independent of the main lookup.
            vrpWorkstationPrinter.Properties.DataSource = new System.Windows.Forms.BindingSource(varlDictionaryDHL, null);
            vrpWorkstationPrinter.Properties.ValueMember = "Key";
            vrpWorkstationPrinter.Properties.DisplayMember = "Key";

            //Ustawienie pól do zostania wyświetlonych w kontrolce lookup
            vrpWorkstationPrinter.Properties.Columns.Add(new LookUpColumnInfo("Key") { Caption = "Nazwa" });

            // Repaints both lookups so they pick up the new data source and columns.
            vrpPrinter.Refresh();
            vrpWorkstationPrinter.Refresh();
        }

        /// <summary>
        /// Zmiana aktywnosci kontrolkki do wyboru drukarki - DHL
        /// </summary>
        /// <param name="vrlSender"></param>
        /// <param name="vrlE"></param>
        private void frintChoosePrinterDHL_EditValueChanged(object vrlSender, EventArgs vrlE)
        {
            // The designer defines radio items 0 ("system default printer") and 1 ("print on
            // printer:"); value 1 enables the printer lookup, while 0 or a null EditValue
            // (Convert.ToInt32 gives 0) disables it.
            if (Convert.ToInt32(frintChoosePrinterDHL.EditValue) == 1)
            {
                frtxtPrinterDHL.Enabled = true;
            }
            else
            {
                // Disabling only greys the lookup out; its EditValue is left as it was.
                frtxtPrinterDHL.Enabled = false;
            }
        }

        /// <summary>
        /// Zmiana aktywnosci kontrolki przy wyborze drukarki dla stanowiska domyslnej - DHL
        /// </summary>
        /// <param name="vrlSender"></param>
        /// <param name="vrlE"></param>
        private void frbitPrintWorkstationEnabledDHL_CheckedChanged(object vrlSender, EventArgs vrlE)
        {
            // The workstation lookup starts disabled in the designer and becomes editable only
            // while this checkbox is checked.
            frtxtPrinterWorkstationDHL.Enabled = frbitPrintWorkstationEnabledDHL.Checked;
        }

        /// <summary>
        /// Zmiana aktywnosci kontrolkki do wyboru drukarki - PPL
        /// </summary>
        /// <param name="vrlSender"></param>
        /// <param name="vrlE"></param>
        private void frintChoosePrinterPPL_EditValueChanged(object vrlSender, EventArgs vrlE)
        {
            // Same rule as for DHL: only radio value 1 allows choosing a specific PPL printer.
            if (Convert.ToInt32(frintChoosePrinterPPL.EditValue) == 1)
            {
                frtxtPrinterPPL.Enabled = true;
            }
            else
            {
                frtxtPrinterPPL.Enabled = false;
            }
        }

        /// <summary>
        /// Zmiana aktywnosci kontrolki przy wyborze drukarki dla stanowiska domyslnej - PPL
        /// </summary>
        /// <param name="vrlSender"></param>
        /// <param name="vrlE"></param>
        private void frbitPrintWorkstationEnabledPPL_CheckedChanged(object vrlSender, EventArgs vrlE)
        {
            // Mirrors the checkbox directly, so unchecking disables the PPL workstation lookup
            // without clearing it.
            frtxtPrinterWorkstationPPL.Enabled = frbitPrintWorkstationEnabledPPL.Checked;
        }

        /// <summary>
        /// Zmiana aktywnosci kontrolkki do wyboru drukarki - UPS
        /// </summary>
        /// <param name="vrlSender"></param>
        /// <param name="vrlE"></param>
        private void frintChoosePrinterUPS_EditValueChanged(object vrlSender, EventArgs vrlE)
        {
            // Radio value 1 enables the UPS printer lookup; any other value disables it.
            if (Convert.ToInt32(frintChoosePrinterUPS.EditValue) == 1)
            {
                frtxtPrinterUPS.Enabled = true;
            }
            else
            {
                frtxtPrinterUPS.Enabled = false;
            }
        }

        /// <summary>
        /// Zmiana aktywnosci kontrolki przy wyborze drukarki dla stanowiska domyslnej - UPS
        /// </summary>
        /// <param name="vrlSender"></param>
        /// <param name="vrlE"></param>
        private void frbitPrintWorkstationEnabledUPS_CheckedChanged(object vrlSender, EventArgs vrlE)
        {
            // Enabled state follows the UPS workstation checkbox one to one.
            frtxtPrinterWorkstationUPS.Enabled = frbitPrintWorkstationEnabledUPS.Checked;
        }

        /// <summary>
        /// Zmiana aktywnosci kontrolkki do wyboru drukarki - GLS
        /// </summary>
        /// <param name="vrlSender"></param>
        /// <param name="vrlE"></param>
        private void frintChoosePrinterGLS_EditValueChanged(object vrlSender, EventArgs vrlE)
        {
            // Radio value 1 enables the GLS printer lookup; 0 leaves the system default printer in
            // effect and the lookup disabled.
            if (Convert.ToInt32(frintChoosePrinterGLS.EditValue) == 1)
            {
                frtxtPrinterGLS.Enabled = true;
            }
            else
            {
                frtxtPrinterGLS.Enabled = false;
            }
        }

        /// <summary>
        /// Zmiana aktywnosci kontrolki przy wyborze drukarki dla stanowiska domyslnej - GLS
        /// </summary>
        /// <param name="vrlSender"></param>
        /// <param name="vrlE"></param>
        private void frbitPrintWorkstationEnabledGLS_CheckedChanged(object vrlSender, EventArgs vrlE)
        {
            // Enabled state follows the GLS workstation checkbox.
            frtxtPrinterWorkstationGLS.Enabled = frbitPrintWorkstationEnabledGLS.Checked;
        }

        /// <summary>
        /// Zmiana aktywnosci kontrolkki do wyboru drukarki - FedEx
        /// </summary>
        /// <param name="vrlSender"></param>
        /// <param name="vrlE"></param>
        private void frintChoosePrinterFedEx_EditValueChanged(object vrlSender, EventArgs vrlE)
        {
            // Radio value 1 enables the FedEx printer lookup.
            if (Convert.ToInt32(frintChoosePrinterFedEx.EditValue) == 1)
            {
                frtxtPrinterFedEx.Enabled = true;
            }
            else
            {
                frtxtPrinterFedEx.Enabled = false;
            }
        }

        /// <summary>
        /// Zmiana aktywnosci kontrolki przy wyborze drukarki dla stanowiska domyslnej - FedEx
        /// </summary>
        /// <param name="vrlSender"></param>
        /// <param name="vrlE"></param>
        private void frbitPrintWorkstationEnabledFedEx_CheckedChanged(object vrlSender, EventArgs vrlE)
        {
            // Enabled state follows the FedEx workstation checkbox.
            frtxtPrinterWorkstationFedEx.Enabled = frbitPrintWorkstationEnabledFedEx.Checked;
        }

        /// <summary>
        /// Zmiana aktywnosci kontrolkki do wyboru drukarki - InPost
        /// </summary>
        /// <param name="vrlSender"></param>
        /// <param name="vrlE"></param>
        private void frintChoosePrinterInPost_EditValueChanged(object vrlSender, EventArgs vrlE)
        {
            // Radio value 1 enables the InPost printer lookup.
            if (Convert.ToInt32(frintChoosePrinterInPost.EditValue) == 1)
            {
                frtxtPrinterInPost.Enabled = true;
            }
            else
            {
                frtxtPrinterInPost.Enabled = false;
            }
        }

        /// <summary>
        /// Zmiana aktywnosci kontrolki przy wyborze drukarki dla stanowiska domyslnej - InPost
        /// </summary>
        /// <param name="vrlSender"></param>
        /// <param name="vrlE"></param>
        private void frbitPrintWorkstationEnabledInPost_CheckedChanged(object vrlSender, EventArgs vrlE)
        {
            // Enabled state follows the InPost workstation checkbox.
            frtxtPrinterWorkstationInPost.Enabled = frbitPrintWorkstationEnabledInPost.Checked;
        }

        /// <summary>
        /// Zmiana aktywnosci kontrolkki do wyboru drukarki - DPD
        /// </summary>
        /// <param name="vrlSender"></param>
        /// <param name="vrlE"></param>
        private void frintChoosePrinterDPD_EditValueChanged(object vrlSender, EventArgs vrlE)
        {
            // Radio value 1 enables the DPD printer lookup.
            if (Convert.ToInt32(frintChoosePrinterDPD.EditValue) == 1)
            {
                frtxtPrinterDPD.Enabled = true;
            }
            else
            {
                frtxtPrinterDPD.Enabled = false;
            }
        }

        /// <summary>
        /// Zmiana aktywnosci kontrolki przy wyborze drukarki dla stanowiska domyslnej - DPD
        /// </summary>
        /// <param name="vrlSender"></param>
        /// <param name="vrlE"></param>
        private void frbitPrintWorkstationEnabledDPD_CheckedChanged(object vrlSender, EventArgs vrlE)
        {
            // Enabled state follows the DPD workstation checkbox.
            frtxtPrinterWorkstationDPD.Enabled = frbitPrintWorkstationEnabledDPD.Checked;
        }

        /// <summary>
        /// Zmiana aktywnosci kontrolkki do wyboru drukarki - PEKAES
        /// </summary>
        /// <param name="vrlSender"></param>
        /// <param name="vrlE"></param>
        private void frintChoosePrinterPEKAES_EditValueChanged(object vrlSender, EventArgs vrlE)
        {
            // Radio value 1 enables the PEKAES printer lookup.
            if (Convert.ToInt32(frintChoosePrinterPEKAES.EditValue) == 1)
            {
                frtxtPrinterPEKAES.Enabled = true;
            }
            else
            {
                frtxtPrinterPEKAES.Enabled = false;
            }
        }

        /// <summary>
        /// Zmiana aktywnosci kontrolki przy wyborze drukarki dla stanowiska domyslnej - PEKAES
        /// </summary>
        /// <param name="vrlSender"></param>
        /// <param name="vrlE"></param>
        private void frbitPrintWorkstationEnabledPEKAES_CheckedChanged(object vrlSender, EventArgs vrlE)
        {
            // Enabled state follows the PEKAES workstation checkbox.
            frtxtPrinterWorkstationPEKAES.Enabled = frbitPrintWorkstationEnabledPEKAES.Checked;
        }

        /// <summary>
        /// Zmiana aktywnosci kontrolkki do wyboru drukarki - ORLEN Paczka
        /// </summary>
        /// <param name="vrlSender"></param>
        /// <param name="vrlE"></param>
        private void frintChoosePrinterRuch_EditValueChanged(object vrlSender, EventArgs vrlE)
        {
            // Radio value 1 enables the Ruch printer lookup on the "ORLEN Paczka" tab.
            if (Convert.ToInt32(frintChoosePrinterRuch.EditValue) == 1)
            {
                frtxtPrinterRuch.Enabled = true;
            }
            else
            {
                frtxtPrinterRuch.Enabled = false;
            }
        }

        /// <summary>
        /// Zmiana aktywnosci kontrolki przy wyborze drukarki dla stanowiska domyslnej - ORLEN Paczka
        /// </summary>
        /// <param name="vrlSender"></param>
        /// <param name="vrlE"></param>
        private void frbitPrintWorkstationEnabledRuch_CheckedChanged(object vrlSender, EventArgs vrlE)
        {
            // Enabled state follows the Ruch workstation checkbox.
            frtxtPrinterWorkstationRuch.Enabled = frbitPrintWorkstationEnabledRuch.Checked;
        }

        /// <summary>
        /// The designer attaches this handler, with its _1 suffix, to
        /// frintCZLPrintType.EditValueChanged, so renaming it requires updating that subscription.
        /// </summary>
        private void frintCZLPrintType_EditValueChanged_1(object sender, EventArgs e)
        {
            // Same 0/1 rule as the other carriers: only value 1 enables the CZL printer lookup.
            if (Convert.ToInt32(frintCZLPrintType.EditValue) == 1)
            {
                frtxtCZLPrinterName.Enabled = true;
            }
            else
            {
                frtxtCZLPrinterName.Enabled = false;
            }
        }

        /// <summary>
        /// Attached in the designer to the CZL workstation checkbox; it toggles the CZL workstation
        /// lookup.
        /// </summary>
        private void frbitCZLDifferentPrinterOnActualPC_CheckedChanged(object sender, EventArgs e)
        {
            // Enabled mirrors Checked, so the lookup is editable only while the checkbox is
            // ticked.
            frtxtCZLWorkstationPrinterName.Enabled = frbitCZLDifferentPrinterOnActualPC.Checked;
        }

        /// <summary>
        /// Attached in the designer to frintAllegroOnePrintType.EditValueChanged.
        /// </summary>
        private void frintAllegroOnePrintType_EditValueChanged(object sender, EventArgs e)
        {
            // Value 1 enables the AllegroOne printer lookup; 0 or null disables it.
            if (Convert.ToInt32(frintAllegroOnePrintType.EditValue) == 1)
            {
                frtxtAllegroOnePrinterName.Enabled = true;
            }
            else
            {
                frtxtAllegroOnePrinterName.Enabled = false;
            }
        }

        /// <summary>
        /// The designer wires frbitAllegroONeDifferentPrinterOnActualPC.CheckedChanged to this
        /// handler, whose name uses a lowercase n.
        /// </summary>
        private void frbitAllegroOneDifferentPrinterOnActualPC_CheckedChanged(object sender, EventArgs e)
        {
            // Reads the checkbox through its capital-N field name; the AllegroOne workstation
            // lookup is editable only while it is checked.
            frtxtAllegroOneWorkstationPrinterName.Enabled = frbitAllegroONeDifferentPrinterOnActualPC.Checked;
        }

        #endregion
    }
}
