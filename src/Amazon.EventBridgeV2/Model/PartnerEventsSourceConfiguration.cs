namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The configuration of a partner events source.
    /// </summary>
    public class PartnerEventsSourceConfiguration
    {
    }
}
