namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A domain. Its members are unknown: no file names any.
    /// </summary>
    public partial class Domain
    {
    }
}
