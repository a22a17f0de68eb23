using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentDiscovery.Model
{
    /// <summary>
    /// Where a descriptor's content came from.
    /// </summary>
    public class DescriptorSource
    {
        /// <summary>
        /// Gets and sets the property FromUrl.
        /// <para>
        /// The URL the descriptor was read from.
        /// </para>
        /// </summary>
        public DescriptorSourceUrl FromUrl { get; set; }

        // Check to see if FromUrl property is set
        internal bool IsSetFromUrl()
        {
            return this.FromUrl != null;
        }
    }
}
