namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The HTTP parameters of a target. Its members are unknown: no file names any.
    /// </summary>
    public class HttpParameters
    {
    }
}
