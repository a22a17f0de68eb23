namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The parameters of an SNS target.
    /// </summary>
    public class SnsParameters
    {
    }
}
