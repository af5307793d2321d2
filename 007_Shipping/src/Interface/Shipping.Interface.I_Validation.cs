/*
 * Internal contract with a single parameterless bool validity check.
 */
namespace Shipping.Interface
{
    internal interface I_Validation {
        bool IsValid();
    }
}
