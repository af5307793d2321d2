/*
 * Wraps an array of addresses to validate; the array stays null until it is assigned.
 */
namespace Shipping.Models;

public class AddressInput
    {
        public AddressInput() 
        {
        }   
         public Addressestovalidate[] addressesToValidate { get; set; } = null!;   
    }
