/*
 * Presenter with an empty constructor and no other members or state.
 */
namespace Shipping.View.InPost.Presenter
{
    internal class ClP_InPostSecondDetails
    {
        public ClP_InPostSecondDetails()
        {
        }
    }
}
