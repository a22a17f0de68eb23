namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A resource scope of scoped actions.
    /// </summary>
    public partial class ResourceScope
    {
    }
}
