namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// An access grant. Its members are unknown: no file names any.
    /// </summary>
    public partial class AccessGrant
    {
    }
}
