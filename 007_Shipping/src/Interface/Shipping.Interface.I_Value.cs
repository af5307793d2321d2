/*
 * Internal contract that sets a decimal value; the automatic-operation flag defaults to false.
 */
namespace Shipping.Interface
{
    internal interface I_Value
    {
        void SetValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false);
    }
}
