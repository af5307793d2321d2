using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.Administration.PropertyBinder;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using Shipping.Administration.Interface;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Print.PrintLabelSettings.Interface;
using ShippingCommon.Parameters;

namespace Shipping.Print.PrintLabelSettings.View
{
    /// <summary>
    /// Automatic printing of labels and dispatch confirmations of one courier, bound to the
    /// parameters whose names the form sets in the designer.
    /// </summary>
    public partial class UC_AutomaticPrints : XtraUserControl, I_DefaultAutomaticPrints, I_Error
    {
        public UC_AutomaticPrints()
        {
            InitializeComponent();
        }

        [Description("Kurier, którego wydruki automatyczne są ustawiane.")]
        public ECourierType CourierType { get; set; }

        [Description("Czy wydruk wymaga programu Foxit Reader.")]
        public bool IsFoxitReaderNeeded { get; set; }

        [Description("Nazwa parametru dla automatycznego wydruku etykiet.")]
        public string AutomaticPrintLabelProperty { get; set; }

        [Description("Nazwa parametru dla automatycznego wydruku potwierdzenia nadania.")]
        public string AutomaticPrintDispatchConfirmationProperty { get; set; }

        public bool AutomaticPrintLabel
        {
            get { return frbitAutomaticPrintLabel.Checked; }
            set { frbitAutomaticPrintLabel.Checked = value; }
        }

        public bool AutomaticPrintDispatchConfirmation
        {
            get { return frbitAutomaticPrintDispatchConfirmation.Checked; }
            set { frbitAutomaticPrintDispatchConfirmation.Checked = value; }
        }

        /// <summary>
        /// Binds the two options under the parameter names held in the matching properties.
        /// </summary>
        public void SetDefaultPrinterParameter(I_Bindable<Control> vrpBinder, Cl_ShippingParameters vrpParameter)
        {
            vrpBinder.Bind(frbitAutomaticPrintLabel, AutomaticPrintLabelProperty)
                .Bind(frbitAutomaticPrintDispatchConfirmation, AutomaticPrintDispatchConfirmationProperty);
        }

        /// <summary>
        /// Both options may be on or off in any combination, so no rule is added.
        /// </summary>
        public void CreateValidation(Cl_ErrorProvider vrpErrorProvider)
        {
        }
    }
}
