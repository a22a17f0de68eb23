namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The JSONata configuration of a transformer.
    /// </summary>
    public class JsonataConfiguration
    {
    }
}
