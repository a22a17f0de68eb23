using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.CloudWatchOmni;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the GetSpaceDataAccess operation.
    /// Gets brokered credentials for accessing customer relationship data. This includes
    /// datasets, tables, and other data sources within the specified space.
    /// </summary>
    public class GetSpaceDataAccessRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property AuditContext. 
        /// <para>
        /// A map of key-value pairs that provide context for the credential request. These
        /// may be used for authorization, auditing, and enriching destination CloudTrail logs.
        /// You determine which keys to include.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Max=10)]
        public Dictionary<string, string> AuditContext { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, string>() : default;

        // Check to see if AuditContext property is set
        internal bool IsSetAuditContext()
        {
            // At most 10 entries. With InitializeCollections on, the map starts empty and an empty
            // map reads as unset. With it off, an assigned empty map counts as set.
            return this.AuditContext != null && (this.AuditContext.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property DurationSeconds. 
        /// <para>
        /// The duration in seconds for which the credentials should remain valid.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=900, Max=3600)]
        public int? DurationSeconds { get; set; }

        // Check to see if DurationSeconds property is set
        internal bool IsSetDurationSeconds()
        {
            // This is nullable so that leaving it unset differs from zero. The declared range is
            // 900 to 3600 seconds, that is, 15 minutes to one hour.
            return this.DurationSeconds.HasValue;
        }

        /// <summary>
        /// Gets and sets the property SpaceId. 
        /// <para>
        /// The ID of the space containing the data you want to access.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string SpaceId { get; set; }

        // Check to see if SpaceId property is set
        internal bool IsSetSpaceId()
        {
            // Only null reads as unset. The space bounds which data the brokered credentials can
            // reach.
            return this.SpaceId != null;
        }

        /// <summary>
        /// Gets and sets the property TargetScopes. 
        /// <para>
        /// The prioritized list of the specific data resources to select and scope access to
        /// from the space and include in the brokered credentials. The size limits of all fields
        /// contained within TargetScopes collectively must be no greater than 51,200 characters.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=10)]
        public List<DataAccessTarget> TargetScopes { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<DataAccessTarget>() : default;

        // Check to see if TargetScopes property is set
        internal bool IsSetTargetScopes()
        {
            // Required, with 1 to 10 entries. With InitializeCollections on, an empty list reads
            // as unset, which the Min=1 bound rules out anyway.
            return this.TargetScopes != null && (this.TargetScopes.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
