namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The deduplication settings of events.
    /// </summary>
    public class DeduplicationConfiguration
    {
    }
}
