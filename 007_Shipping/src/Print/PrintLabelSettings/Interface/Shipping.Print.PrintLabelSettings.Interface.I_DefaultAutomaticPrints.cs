/*
 * Public contract that holds two flags, one for automatic label printing and one for automatic
 * dispatch confirmation printing.
 */
namespace Shipping.Print.PrintLabelSettings.Interface {
    public interface I_DefaultAutomaticPrints {
        bool AutomaticPrintLabel { get; set; }
        bool AutomaticPrintDispatchConfirmation { get; set; }
    }
}
