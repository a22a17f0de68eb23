namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// A summary of a subscriber.
    /// </summary>
    public class SubscriberSummary
    {
    }
}
