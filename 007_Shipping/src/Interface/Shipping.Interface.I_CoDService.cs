/*
 * Two internal contracts: I_CoDPPLService extends I_CoDService with SetCodMethod. In SetCoDValue
 * the optional flag defaults to false and both document sequences default to null, so
 * implementations must accept null.
 */
namespace Shipping.Interface
{
    internal interface I_CoDPPLService: I_CoDService
    {
        void SetCodMethod();
    }

    internal interface I_CoDService
    {
        void SetCoDValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false,
            System.Collections.Generic.IEnumerable<int> vrcDocuments = null, System.Collections.Generic.IEnumerable<int> vrpSecondaryDocuments = null);
    }
}
