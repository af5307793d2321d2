/*
 * Public contract with one setter method that takes a title string.
 */
namespace Shipping.Interface
{
    public interface I_CodTitle {
        void SetCodTitle(string vrpTitle);
    }
}
