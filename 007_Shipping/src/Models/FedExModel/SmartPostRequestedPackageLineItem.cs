/*
 * Wraps the SmartPost requested-shipment body with an account number and a label response option.
 * It also defines the SmartPost detail, where hubId is an int starting at 0 and indicia starts
 * empty.
 */
namespace Shipping.Models.FedExModel;

public class CreateSmartPostShipment
{
    public CreateSmartPostShipment()
    {
        requestedShipment = new CreateSmartPostRequestedShipment();
        accountNumber = new AccountNumber();
    }

    public CreateSmartPostRequestedShipment requestedShipment { get; set; }
    public AccountNumber accountNumber { get; set; }
    public string labelResponseOptions { get; set; } = string.Empty;
}

public class SmartPostInfoDetailShipment
{
    public SmartPostInfoDetailShipment()
    {

    }

    public int hubId { get; set; }
    public string indicia { get; set; } = string.Empty;
}
