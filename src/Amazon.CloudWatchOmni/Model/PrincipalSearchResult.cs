namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A principal found by a search.
    /// </summary>
    public partial class PrincipalSearchResult
    {
    }
}
