/*
 * Numbers the dictionaries for express and standard package types and for the label type.
 */
namespace Shipping.Utilities.UPS
{
	public enum E_DictionaryUPS : int
	{
		ExpressPackageType		= 1,
		StandardPackageType		= 2,
		LabelType				= 3
	}
}
