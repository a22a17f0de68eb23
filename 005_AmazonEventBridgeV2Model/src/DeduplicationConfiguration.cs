namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The deduplication settings of events. Its members are unknown: no file names any.
    /// </summary>
    public class DeduplicationConfiguration
    {
    }
}
