namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The HTTP parameters of a target.
    /// </summary>
    public class HttpParameters
    {
    }
}
