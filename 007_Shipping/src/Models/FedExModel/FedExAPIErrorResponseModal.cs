/*
 * Describes an error body returned by the FedEx API: a transaction id plus errors, each with a
 * code, a message and key/value parameters. Nothing is initialized, so any member absent from the
 * payload, lists included, stays null.
 */
namespace Shipping.Models.FedExModel;

public class FedExAPIErrorResponseModal
{
    public FedExAPIErrorResponseModal()
    {

    }

    public string transactionId { get; set; }
    public List<ErrorModel> errors { get; set; }
}

public class ErrorModel
{
    public ErrorModel()
    {

    }

    public string code { get; set; }
    public string message { get; set; }
    public List<ParameterModel> parameterList { get; set; }
}

public class ParameterModel
{
    public ParameterModel()
    {

    }

    public string key { get; set; }
    public string value { get; set; }
}
