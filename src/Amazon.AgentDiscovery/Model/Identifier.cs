using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentDiscovery.Model
{
    /// <summary>
    /// Identifies a public record.
    /// </summary>
    public class Identifier
    {
        /// <summary>
        /// Gets and sets the property Domain.
        /// <para>
        /// The domain of the identifier.
        /// </para>
        /// </summary>
        public string Domain { get; set; }

        // Check to see if Domain property is set
        internal bool IsSetDomain()
        {
            return this.Domain != null;
        }

        /// <summary>
        /// Gets and sets the property Uri.
        /// <para>
        /// The URI of the identifier.
        /// </para>
        /// </summary>
        public string Uri { get; set; }

        // Check to see if Uri property is set
        internal bool IsSetUri()
        {
            return this.Uri != null;
        }
    }
}
