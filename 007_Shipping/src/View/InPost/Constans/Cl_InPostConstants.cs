/*
 * Reference number limits: 3 to 100 characters are accepted, with a separate length of 99.
 */
namespace Shipping.View.InPost.Constans
{
	public static class Cl_InPostConstants
	{
		public const int cnsMinReferenceNumberChars = 3;
		public const int cnsMaxReferenceNumberChars = 100;

		public const int cnsInPostReferenceLength = 99;
	}
}
