namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// An alert.
    /// </summary>
    public partial class Alert
    {
    }
}
