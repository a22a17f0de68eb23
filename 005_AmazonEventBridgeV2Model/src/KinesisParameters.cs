namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The parameters of a Kinesis target. Its members are unknown: no file names any.
    /// </summary>
    public class KinesisParameters
    {
    }
}
