namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The parameters of a Lambda target. Its members are unknown: no file names any.
    /// </summary>
    public class LambdaParameters
    {
    }
}
