namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The parameters of an SNS target. Its members are unknown: no file names any.
    /// </summary>
    public class SnsParameters
    {
    }
}
