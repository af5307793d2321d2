namespace Shipping.Models.FedExModel; 

/// <summary>
/// phoneNumber is a string here, as in CreateShipmentContact; both members start null.
/// </summary>
public class FedExContact
{
    public FedExContact()
    {

    }

    public string personName { get; set; }
    public string phoneNumber { get; set; }
}
