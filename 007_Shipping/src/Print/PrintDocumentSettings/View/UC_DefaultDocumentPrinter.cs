/*
 * Settings panel for the default document printer, with a radio choice between the system default
 * printer (0) and a chosen printer (1), a printer lookup, and a per-workstation override with its
 * own checkbox and lookup. The host sets the four *Property names, then calls
 * SetDefaultPrinterParameter to bind each control to the parameter of that name and
 * CreateValidation to register checks. On load both lookups are filled from the document printer
 * dictionary. The event handlers enable each lookup only while its option is active, starting from
 * the disabled state that InitializeComponent sets.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using elmeTia.Controls.Administration.PropertyBinder;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using Shipping.Administration.Interface;
using Shipping.Print.PrintDocumentSettings.Interface;
using Shipping.Properties;
using Shipping.Utilities;
using ShippingCommon.Parameters;

namespace Shipping.Print.PrintDocumentSettings.View
{
    using Resources = Shipping.Properties.Resources; 
    public partial class UC_DefaultDocumentPrinter : DevExpress.XtraEditors.XtraUserControl, I_DefaultDocumentPrinter, I_Error
    {
        public UC_DefaultDocumentPrinter()
        {
            InitializeComponent();
        }

        #region I_DefaultDocumentPrinter Members

        /// <summary>
        /// The binder receives only control-to-name pairs, so the four *Property names must already
        /// hold the parameter names when this is called.
        /// </summary>
        public virtual void SetDefaultPrinterParameter(I_Bindable<Control> vrpBinder, Cl_ShippingParameters vrpParameter)
        {
            AddBinds(vrpBinder, vrpParameter);
        }

        public virtual void CreateValidation(Cl_ErrorProvider vrpErrorProvider)
        {
            // Each check is a critical error: option 1 chosen with no printer picked, or the
            // workstation override ticked with no workstation printer picked. The lambdas run at
            // validation time and test EditValue, so they see the controls' current state rather
            // than the bound values.
            vrpErrorProvider
                .AddValidation(frtxtPrinter, () => ChoosePrinter == 1 && frtxtPrinter.EditValue == null,
                    Resources.cnsNotChoosePrinter, E_ErrorType.Critical, false)

                .AddValidation(frtxtPrinterWorkstation,
                    () => PrinterWorkstationEnable && frtxtPrinterWorkstation.EditValue == null,
                    Resources.cnsNotChoosePrinter, E_ErrorType.Critical, false);
        }
        
        #endregion

        /// <summary>
        /// The lookups are filled after the base load, so they have data before the user sees them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FillDictionaries();
        }

        /// <summary>
        /// Both lookups use the dictionary Key as value and display, so the selected value is the
        /// printer name itself. Each gets its own BindingSource, so moving through one list does
        /// not move the other.
        /// </summary>
        private void FillDictionaries()
        { 
            frtxtPrinter.Properties.DataSource = new BindingSource(Cl_PrinterDictionary.DocumentPrinterDictionary(), null);
            frtxtPrinter.Properties.ValueMember = "Key";
            frtxtPrinter.Properties.DisplayMember = "Key";
            frtxtPrinter.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key") { Caption = "Nazwa" });

            frtxtPrinterWorkstation.Properties.DataSource = new BindingSource(Cl_PrinterDictionary.DocumentPrinterDictionary(), null);
            frtxtPrinterWorkstation.Properties.ValueMember = "Key";
            frtxtPrinterWorkstation.Properties.DisplayMember = "Key";
            frtxtPrinterWorkstation.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key") { Caption = "Nazwa" });

            frtxtPrinter.Refresh();
            frtxtPrinterWorkstation.Refresh();
        }

        private void AddBinds(I_Bindable<Control> vrpBinder, Cl_ShippingParameters vrpParameter)
        {
            // Each bind pairs one control with the parameter name held in the matching *Property
            // string.
            vrpBinder.Bind(frintChoosePrinter, ChoosePrinterProperty).
                Bind(frtxtPrinter, PrinterProperty).
                Bind(frbitPrintWorkstationEnabled, PrinterWorkstationEnableProperty).
                Bind(frtxtPrinterWorkstation, PrinterWorkstationProperty);
        }

        [Description("Wartość dla opcji wyboru drukarki.")]
        public int ChoosePrinter
        {
            // Convert.ToInt32 turns a null EditValue into 0, so an empty radio reads as the
            // system-default option.
            get { return Convert.ToInt32(frintChoosePrinter.EditValue); }
            set { frintChoosePrinter.EditValue = value; }
        }

        [Description("Wartość dla wybranej drukarki.")]
        public string Printer
        {
            // DisplayMember and ValueMember are both Key, so the text shown is the selected
            // printer name.
            get { return frtxtPrinter.Text; }
            set { frtxtPrinter.Text = value; }
        }

        [Description("Wartość dla wybranej drukarki dla tego stanowiska.")]
        public string PrinterWorkstation
        {
            get { return frtxtPrinterWorkstation.Text; }
            set { frtxtPrinterWorkstation.Text = value; }
        }

        [Description("Wartość dla umożliwienia użycia drukarki dla tego stanowiska.")]
        public bool PrinterWorkstationEnable
        {
            get { return frbitPrintWorkstationEnabled.Checked; }
            set { frbitPrintWorkstationEnabled.Checked = value; }
        }

        private void frintChoosePrinter_EditValueChanged(object sender, EventArgs e)
        {
            // Only option 1 enables the printer lookup; any other value, including 0, disables it
            // without clearing its selection.
            if (Convert.ToInt32(frintChoosePrinter.EditValue) == 1)
            {
                frtxtPrinter.Enabled = true;
            }
            else
            {
                frtxtPrinter.Enabled = false;
            }
        }

        private void frbitPrintWorkstationEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // The workstation lookup follows the checkbox directly, and unticking it keeps the
            // chosen value.
            frtxtPrinterWorkstation.Enabled = frbitPrintWorkstationEnabled.Checked;
        }

        #region Properties
        /// <summary>
        /// Each of these strings names the parameter that one control is bound to in AddBinds.
        /// </summary>
        [Description("Nazwa parametru dla opcji wyboru drukarki.")]
        public String ChoosePrinterProperty { get; set; }
        [Description("Nazwa parametru dla wybranej drukarki.")]
        public String PrinterProperty { get; set; }
        [Description("Nazwa parametru dla wybranej drukarki dla tego stanowiska.")]
        public String PrinterWorkstationProperty { get; set; }
        [Description("Nazwa parametru dla umożliwienia użycia drukarki dla tego stanowiska.")]
        public String PrinterWorkstationEnableProperty { get; set; }
 
        #endregion
    }
}
