namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The parameters of a Lambda target.
    /// </summary>
    public class LambdaParameters
    {
    }
}
