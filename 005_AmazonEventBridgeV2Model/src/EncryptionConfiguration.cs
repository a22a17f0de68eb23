namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The encryption settings of an event bus. Its members are unknown: no file names any.
    /// </summary>
    public class EncryptionConfiguration
    {
    }
}
