namespace Shipping.Models.eBay
{
    /// <summary>
    /// What GetData downloads from eBay.
    /// </summary>
    public enum ApiMode
    {
        DownLoadOrders,
        DownLoadTaskListings,
        DownLoadTradingListings,
    }

    /// <summary>
    /// Values of WelnorexEbay.StoreId.
    /// </summary>
    public enum StoreType
    {
        eBay = 1,
    }
}
