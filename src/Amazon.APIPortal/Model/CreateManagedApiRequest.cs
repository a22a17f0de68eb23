using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// Container for the parameters to the CreateManagedApi operation.
    /// </summary>
    public partial class CreateManagedApiRequest : AmazonAPIPortalRequest
    {
        /// <summary>
        /// Gets and sets the property ApiSignature.
        /// <para>
        /// The signature of the API to manage.
        /// </para>
        /// </summary>
        public ApiSignature ApiSignature { get; set; }

        // Check to see if ApiSignature property is set
        internal bool IsSetApiSignature()
        {
            return this.ApiSignature != null;
        }

        /// <summary>
        /// Gets and sets the property Tags.
        /// <para>
        /// The tags to attach to the managed API.
        /// </para>
        /// </summary>
        public Dictionary<string, string> Tags { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, string>() : null;

        // Check to see if Tags property is set
        internal bool IsSetTags()
        {
            return this.Tags != null && (this.Tags.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
