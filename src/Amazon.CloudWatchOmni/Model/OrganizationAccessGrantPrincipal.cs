namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// The principal of an organization access grant.
    /// </summary>
    public partial class OrganizationAccessGrantPrincipal
    {
    }
}
