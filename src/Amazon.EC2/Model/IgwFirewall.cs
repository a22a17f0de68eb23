using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EC2.Model
{
    /// <summary>
    /// A firewall of an internet gateway.
    /// </summary>
    public partial class IgwFirewall
    {
        /// <summary>
        /// Gets and sets the property FirewallArn.
        /// <para>
        /// The ARN of the firewall.
        /// </para>
        /// </summary>
        public string FirewallArn { get; set; }

        // Check to see if FirewallArn property is set
        internal bool IsSetFirewallArn()
        {
            return this.FirewallArn != null;
        }

        /// <summary>
        /// Gets and sets the property Status.
        /// <para>
        /// The status of the firewall.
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
