namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// An access grant.
    /// </summary>
    public partial class AccessGrant
    {
    }
}
