using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// Metadata the service keeps.
    /// </summary>
    public class SystemMetadata
    {
        /// <summary>
        /// Gets and sets the property ActorId.
        /// <para>
        /// The actor.
        /// </para>
        /// </summary>
        public string ActorId { get; set; }

        // Check to see if ActorId property is set
        internal bool IsSetActorId()
        {
            return this.ActorId != null;
        }

        /// <summary>
        /// Gets and sets the property CreatedAt.
        /// <para>
        /// When the item was created.
        /// </para>
        /// </summary>
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            return this.CreatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property SessionId.
        /// <para>
        /// The session.
        /// </para>
        /// </summary>
        public string SessionId { get; set; }

        // Check to see if SessionId property is set
        internal bool IsSetSessionId()
        {
            return this.SessionId != null;
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt.
        /// <para>
        /// When the item was last updated.
        /// </para>
        /// </summary>
        public DateTime? UpdatedAt { get; set; }

        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            return this.UpdatedAt.HasValue;
        }
    }
}
