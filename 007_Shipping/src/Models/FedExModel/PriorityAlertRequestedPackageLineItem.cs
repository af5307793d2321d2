/*
 * Wraps the freight requested-shipment body with an account number and a label response option for
 * priority-alert freight shipments. Each freight package item creates its weight, dimensions and a
 * special-services block whose type list starts empty. That block is therefore present on every
 * item even when no service is added.
 */
namespace Shipping.Models.FedExModel;

public class CreatePriorityAlertFreightShipment
{
    public CreatePriorityAlertFreightShipment()
    {
        requestedShipment = new CreateFreightRequestedShipment();
        accountNumber = new AccountNumber();
    }

    public CreateFreightRequestedShipment requestedShipment { get; set; }
    public AccountNumber accountNumber { get; set; }
    public string labelResponseOptions { get; set; } = string.Empty;
}

public class CreateFreightRequestedPackageLineItem
{
    public CreateFreightRequestedPackageLineItem()
    {
        weight = new Weight();
        dimensions = new Dimensions();
        packageSpecialServices = new FreightPackageSpecialServices();
    }

    public Weight weight { get; set; }
    public Dimensions dimensions { get; set; }
    public FreightPackageSpecialServices packageSpecialServices { get; set; }
}

public class FreightPackageSpecialServices
{
    public FreightPackageSpecialServices()
    {
        specialServiceTypes = new List<string>();
    }

    public List<string> specialServiceTypes { get; set; }
}
