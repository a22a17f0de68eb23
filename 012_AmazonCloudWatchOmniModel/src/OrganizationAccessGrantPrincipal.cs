namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// The principal of an organization access grant. Its members are unknown: no file names any.
    /// </summary>
    public partial class OrganizationAccessGrantPrincipal
    {
    }
}
