namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A summary of an access grant.
    /// </summary>
    public partial class AccessGrantSummary
    {
    }
}
