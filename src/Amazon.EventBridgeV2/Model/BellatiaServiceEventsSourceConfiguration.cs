namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The configuration of a BELLATIA service events source.
    /// </summary>
    public class BellatiaServiceEventsSourceConfiguration
    {
    }
}
