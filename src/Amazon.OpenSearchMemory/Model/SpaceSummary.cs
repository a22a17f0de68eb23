using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// A summary of a space.
    /// </summary>
    public class SpaceSummary
    {
        /// <summary>
        /// Gets and sets the property Arn.
        /// <para>
        /// The ARN of the space.
        /// </para>
        /// </summary>
        public string Arn { get; set; }

        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            return this.Arn != null;
        }

        /// <summary>
        /// Gets and sets the property CreatedAt.
        /// <para>
        /// When the space was created.
        /// </para>
        /// </summary>
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            return this.CreatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Name.
        /// <para>
        /// The name of the space.
        /// </para>
        /// </summary>
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            return this.Name != null;
        }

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
