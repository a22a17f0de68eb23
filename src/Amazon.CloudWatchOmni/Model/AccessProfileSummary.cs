namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A summary of an access profile.
    /// </summary>
    public partial class AccessProfileSummary
    {
    }
}
