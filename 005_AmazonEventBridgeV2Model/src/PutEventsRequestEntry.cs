namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// An entry of a PutEvents request. Its members are unknown: no file names any.
    /// </summary>
    public class PutEventsRequestEntry
    {
    }
}
