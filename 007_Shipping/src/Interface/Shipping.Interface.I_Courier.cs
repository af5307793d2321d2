/*
 * Internal per-courier contract. Seven methods return bool, PrintDispatchConfirmation returns
 * void, and the EventManager property exposes a Cl_EventManager. DownloadLabels defaults apply
 * only to calls made through this interface.
 */
namespace Shipping.Interface {
    using Shipping.Utilities.EventViewer;

    internal interface I_Courier {
        bool CheckStatus();
        bool DownloadLabels(int vrpQuantity = 1, string vrpPrinterName = "", bool initializedByAPI = false);
        bool PrintCod();
        bool OrderCourier();
        void PrintDispatchConfirmation();
        bool Send();

        bool CanDelete();
        bool Delete();
        Cl_EventManager EventManager { get; }
    }
}
