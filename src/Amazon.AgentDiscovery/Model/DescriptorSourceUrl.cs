using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentDiscovery.Model
{
    /// <summary>
    /// A URL a descriptor was read from.
    /// </summary>
    public class DescriptorSourceUrl
    {
        /// <summary>
        /// Gets and sets the property Url.
        /// <para>
        /// The URL.
        /// </para>
        /// </summary>
        public string Url { get; set; }

        // Check to see if Url property is set
        internal bool IsSetUrl()
        {
            return this.Url != null;
        }
    }
}
