namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A resource scope of scoped actions. Its members are unknown: no file names any.
    /// </summary>
    public partial class ResourceScope
    {
    }
}
