namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The JSONata configuration of a transformer. Its members are unknown: no file names any.
    /// </summary>
    public class JsonataConfiguration
    {
    }
}
