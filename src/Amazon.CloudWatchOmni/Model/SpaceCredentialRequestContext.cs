using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    ///<summary>
    /// SpaceCredentialRequestContext Structure
    /// <para>
    /// Request context for obtaining space-specific credentials, containing space identification
    /// and domain information.
    /// </para>
    /// </summary>
    public partial class SpaceCredentialRequestContext 
    {
        /// <summary>
        /// Gets and sets the property DomainId. 
        /// <para>
        /// <para>Identifier for the domain containing the space</para>
        /// </para>
        /// </summary>
        public string DomainId { get; set; }

        // Check to see if DomainId property is set
        internal bool IsSetDomainId()
        {
            // Only null counts as unset. An empty string counts as set.
            return this.DomainId != null;
        }

        /// <summary>
        /// Gets and sets the property SpaceId. 
        /// <para>
        /// <para>Identifier for the space for which credentials are being requested</para>
        /// </para>
        /// </summary>
        public string SpaceId { get; set; }

        // Check to see if SpaceId property is set
        internal bool IsSetSpaceId()
        {
            return this.SpaceId != null;
        }

        /// <summary>
        /// Gets and sets the property TargetAccountId. 
        /// <para>
        /// <para>BELLATIA account identifier in which the domain and space reside</para>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=12, Max=12)]
        public string TargetAccountId { get; set; }

        // Check to see if TargetAccountId property is set
        internal bool IsSetTargetAccountId()
        {
            // TargetAccountId must be exactly 12 characters (Min=12, Max=12). This check only
            // tests for null and does not look at the length.
            return this.TargetAccountId != null;
        }
    }
}
