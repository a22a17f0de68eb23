using System;
using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// An organization-level access grant providing organization-wide access to domain resources.
    /// </summary>
    public partial class OrganizationAccessGrant
    {
        /// <summary>
        /// Gets and sets the property CreatedAt. 
        /// <para>
        /// The timestamp when the organization access grant was created.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            // The timestamp is nullable so an unset value is not confused with the default
            // DateTime. HasValue alone decides.
            return this.CreatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property CreatedBy. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the principal that created the organization access
        /// grant.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string CreatedBy { get; set; }

        // Check to see if CreatedBy property is set
        internal bool IsSetCreatedBy()
        {
            return this.CreatedBy != null;
        }

        /// <summary>
        /// Gets and sets the property DomainId. 
        /// <para>
        /// The unique identifier of the domain the organization access grant belongs to.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string DomainId { get; set; }

        // Check to see if DomainId property is set
        internal bool IsSetDomainId()
        {
            return this.DomainId != null;
        }

        /// <summary>
        /// Gets and sets the property GrantArn. 
        /// <para>
        /// The Amazon Resource Name (ARN) that uniquely identifies the organization access grant.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string GrantArn { get; set; }

        // Check to see if GrantArn property is set
        internal bool IsSetGrantArn()
        {
            // This checks presence only. The 1 to 2048 length range on GrantArn is not enforced
            // here.
            return this.GrantArn != null;
        }

        /// <summary>
        /// Gets and sets the property GrantId. 
        /// <para>
        /// The unique identifier of the organization access grant.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string GrantId { get; set; }

        // Check to see if GrantId property is set
        internal bool IsSetGrantId()
        {
            // A null GrantId means absent, but an empty string still counts as set.
            return this.GrantId != null;
        }

        /// <summary>
        /// Gets and sets the property GrantType. 
        /// <para>
        /// The type of organization access grant. This field is always set to <code>ORGANIZATION</code>
        /// for organization grants, as the type is determined by the presence of the principal
        /// element in the grant payload.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public AccessGrantType GrantType { get; set; }

        // Check to see if GrantType property is set
        internal bool IsSetGrantType()
        {
            // GrantType is marked required, yet this only reports whether a value was assigned.
            // Null means the field was never set or was not present in the response.
            return this.GrantType != null;
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the organization access grant. Names must be unique within a domain and
        /// cannot begin with the reserved prefix '<code>bellatia-</code>'.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=64)]
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // Name is the one optional field in this grant, and null means it has no name. The 1
            // to 64 length bounds are not checked here.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property Permission. 
        /// <para>
        /// The permission level defined in the organization access grant.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public OrganizationGrantPermission Permission { get; set; }

        // Check to see if Permission property is set
        internal bool IsSetPermission()
        {
            // Null means absent. The value's contents are not examined.
            return this.Permission != null;
        }

        /// <summary>
        /// Gets and sets the property Principal. 
        /// <para>
        /// The organization principal that received the grant.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public OrganizationAccessGrantPrincipal Principal { get; set; }

        // Check to see if Principal property is set
        internal bool IsSetPrincipal()
        {
            // A non-null Principal counts as set even if its own fields are empty, because its
            // members are not inspected.
            return this.Principal != null;
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt. 
        /// <para>
        /// The timestamp when the organization access grant was last updated.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? UpdatedAt { get; set; }

        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            // Same HasValue rule as CreatedAt.
            return this.UpdatedAt.HasValue;
        }
    }
}
