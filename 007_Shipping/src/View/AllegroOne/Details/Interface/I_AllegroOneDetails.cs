/*
 * Declares an empty interface; implementers take on no members through it.
 */
namespace Shipping.View.AllegroOne.Details.Interface
{
	public interface I_AllegroOneDetails
	{
	}
}
