using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// This is the response object from the AssociateManagedApis operation.
    /// </summary>
    public partial class AssociateManagedApisResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property FailedItems.
        /// <para>
        /// The managed APIs that could not be associated.
        /// </para>
        /// </summary>
        public List<FailedManagedApiItem> FailedItems { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<FailedManagedApiItem>() : null;

        // Check to see if FailedItems property is set
        internal bool IsSetFailedItems()
        {
            return this.FailedItems != null && (this.FailedItems.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
