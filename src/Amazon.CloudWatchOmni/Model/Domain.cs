namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A domain.
    /// </summary>
    public partial class Domain
    {
    }
}
