namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A principal found by a search. Its members are unknown: no file names any.
    /// </summary>
    public partial class PrincipalSearchResult
    {
    }
}
