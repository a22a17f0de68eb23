using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// Response to the UpdateSpace operation.
    /// </summary>
    public class UpdateSpaceResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property SpaceId.
        /// <para>
        /// The identifier of the space.
        /// </para>
        /// </summary>
        public string SpaceId { get; set; }

        // Check to see if SpaceId property is set
        internal bool IsSetSpaceId()
        {
            return this.SpaceId != null;
        }

        /// <summary>
        /// Gets and sets the property Status.
        /// <para>
        /// The status of the space.
        /// </para>
        /// </summary>
        public string Status { get; set; }

        // Check to see if Status property is set
        internal bool IsSetStatus()
        {
            return this.Status != null;
        }
    }
}
