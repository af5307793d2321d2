namespace Shipping.Models.eBay
{
    /// <summary>
    /// eBay's feed task list answer.
    /// </summary>
    public class TaskRoot
    {
        public List<FeedTask> Tasks { get; set; }
    }

    /// <summary>
    /// One feed task.
    /// </summary>
    public class FeedTask
    {
        public string TaskId { get; set; }
    }
}
