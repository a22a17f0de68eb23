using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentDiscovery.Model
{
    /// <summary>
    /// One link in the chain of contributors that curated a descriptor.
    /// </summary>
    public class ProvenanceLink
    {
        /// <summary>
        /// Gets and sets the property Relation.
        /// <para>
        /// How the source relates to the content.
        /// </para>
        /// </summary>
        public ProvenanceRelation Relation { get; set; }

        // Check to see if Relation property is set
        internal bool IsSetRelation()
        {
            return this.Relation != null;
        }

        /// <summary>
        /// Gets and sets the property SourceId.
        /// <para>
        /// The identifier of the source.
        /// </para>
        /// </summary>
        public string SourceId { get; set; }

        // Check to see if SourceId property is set
        internal bool IsSetSourceId()
        {
            return this.SourceId != null;
        }
    }
}
