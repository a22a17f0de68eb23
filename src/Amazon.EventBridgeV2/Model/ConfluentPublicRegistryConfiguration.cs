namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The Confluent public schema registry configuration.
    /// </summary>
    public class ConfluentPublicRegistryConfiguration
    {
    }
}
