using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the UpdateAccessProfile operation.
    /// Updates an existing access profile.
    /// </summary>
    public partial class UpdateAccessProfileRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property Description. 
        /// <para>
        /// <para>Description of the access profile</para>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Max=1024)]
        public string Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            // Description has a maximum of 1024 characters and no minimum, so an empty string is
            // allowed and counts as set. Only null counts as unset.
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// <para>Name of the access profile</para>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=256)]
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // Name is optional and limited to 1 to 256 characters. This check only tests for null
            // and does not look at the length.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property ProfileId. 
        /// <para>
        /// <para>Unique identifier for the access profile</para>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string ProfileId { get; set; }

        // Check to see if ProfileId property is set
        internal bool IsSetProfileId()
        {
            // ProfileId and SpaceId are the two required fields. ProfileId is limited to 1 to 64
            // characters.
            return this.ProfileId != null;
        }

        /// <summary>
        /// Gets and sets the property SpaceId. 
        /// <para>
        /// <para>Space identifier where the access profile is updated</para>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string SpaceId { get; set; }

        // Check to see if SpaceId property is set
        internal bool IsSetSpaceId()
        {
            // SpaceId is required, but no length bounds are declared for it.
            return this.SpaceId != null;
        }
    }
}
