namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The Confluent public schema registry configuration. Its members are unknown: no file names any.
    /// </summary>
    public class ConfluentPublicRegistryConfiguration
    {
    }
}
