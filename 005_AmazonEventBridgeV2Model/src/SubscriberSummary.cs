namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// A summary of a subscriber. Its members are unknown: no file names any.
    /// </summary>
    public class SubscriberSummary
    {
    }
}
