namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// An entry of a PutEvents request.
    /// </summary>
    public class PutEventsRequestEntry
    {
    }
}
