/*
 * Default and alternative box machine names, both settable.
 */
namespace Shipping.View.InPost.Interface
{      
	internal interface I_BoxMachine
	{
		string DefaultBoxMachineName { get; set; }
		string AlternativeBoxMachineName { get; set; } 
	}
}
