namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A summary of an access grant. Its members are unknown: no file names any.
    /// </summary>
    public partial class AccessGrantSummary
    {
    }
}
