namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The encryption settings of an event bus.
    /// </summary>
    public class EncryptionConfiguration
    {
    }
}
