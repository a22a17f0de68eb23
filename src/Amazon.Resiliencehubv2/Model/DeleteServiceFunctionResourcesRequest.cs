using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Resiliencehubv2.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteServiceFunctionResources operation.
    /// </summary>
    public partial class DeleteServiceFunctionResourcesRequest : AmazonResiliencehubv2Request
    {
        /// <summary>
        /// Gets and sets the property Resources.
        /// <para>
        /// The resources to delete.
        /// </para>
        /// </summary>
        public List<string> Resources { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if Resources property is set
        internal bool IsSetResources()
        {
            return this.Resources != null && (this.Resources.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property ServiceArn.
        /// <para>
        /// The ARN of the service.
        /// </para>
        /// </summary>
        public string ServiceArn { get; set; }

        // Check to see if ServiceArn property is set
        internal bool IsSetServiceArn()
        {
            return this.ServiceArn != null;
        }

        /// <summary>
        /// Gets and sets the property ServiceFunctionId.
        /// <para>
        /// The ID of the service function.
        /// </para>
        /// </summary>
        public string ServiceFunctionId { get; set; }

        // Check to see if ServiceFunctionId property is set
        internal bool IsSetServiceFunctionId()
        {
            return this.ServiceFunctionId != null;
        }
    }
}
