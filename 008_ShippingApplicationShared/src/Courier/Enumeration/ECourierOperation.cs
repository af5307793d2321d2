namespace Shipping.Application.Shared.Courier.Enumeration
{
    public enum ECourierOperation
    {
        /// <summary>
        /// Syncs receiving points from the courier response.
        /// </summary>
        SyncReceivingPoint = 1, //Synchornizowanie punktow z odpowiedzi kuriera
    }
}
