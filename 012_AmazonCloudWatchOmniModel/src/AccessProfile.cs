namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// An access profile. Its members are unknown: no file names any.
    /// </summary>
    public partial class AccessProfile
    {
    }
}
