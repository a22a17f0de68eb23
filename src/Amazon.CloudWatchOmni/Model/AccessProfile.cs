namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// An access profile.
    /// </summary>
    public partial class AccessProfile
    {
    }
}
