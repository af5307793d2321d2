namespace Shipping.Responses
{
    /// <summary>
    /// A plan.
    /// </summary>
    public class PlanSetupResponse : BaseResponse
    {
    }
}
