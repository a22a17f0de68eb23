namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A space.
    /// </summary>
    public partial class Space
    {
    }
}
