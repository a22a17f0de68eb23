namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The parameters of a Kinesis target.
    /// </summary>
    public class KinesisParameters
    {
    }
}
