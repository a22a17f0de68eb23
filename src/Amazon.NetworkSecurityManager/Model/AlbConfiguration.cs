using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// The configuration of an application load balancer.
    /// </summary>
    public partial class AlbConfiguration
    {
        /// <summary>
        /// Gets and sets the property IpAddressType.
        /// <para>
        /// The IP address type of the load balancer.
        /// </para>
        /// </summary>
        public IpAddressType IpAddressType { get; set; }

        // Check to see if IpAddressType property is set
        internal bool IsSetIpAddressType()
        {
            return this.IpAddressType != null;
        }

        /// <summary>
        /// Gets and sets the property Scheme.
        /// <para>
        /// The scheme of the load balancer.
        /// </para>
        /// </summary>
        public Scheme Scheme { get; set; }

        // Check to see if Scheme property is set
        internal bool IsSetScheme()
        {
            return this.Scheme != null;
        }
    }
}
