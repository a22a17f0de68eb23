using System.Text.Json.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// CreateScope configuration that enables NetworkSecurityManager to retrieve network traffic
    /// metadata across member accounts. This configuration aggregates log sources and firewall
    /// metrics from source BELLATIA accounts in BELLATIA Firewall Manager policy to your aggregation
    /// account for centralized visibility.
    ///  
    ///  
    /// <para>
    /// DeploymentConfiguration contained in NetworkSecurityManager for automatic cross-account
    /// network traffic visibility.
    /// </para>
    /// </summary>
    public partial class DeploymentConfiguration
    {
        /// <summary>
        /// Gets and sets the property EnableCrossAccountVisibility.
        /// <para>
        /// For cross-account network traffic visibility, provide the value as <c>true</c>.
        /// </para>
        ///  
        /// <para>
        /// If you specify <c>false</c>, the <c>DeploymentConfiguration</c> is empty.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public bool? EnableCrossAccountVisibility { get; set; }

        // Check to see if EnableCrossAccountVisibility property is set
        internal bool IsSetEnableCrossAccountVisibility()
        {
            // HasValue separates "absent" from "false", so an explicit false reports as set. Only
            // null is treated as unset, even though the attribute marks the property Required.
            return this.EnableCrossAccountVisibility.HasValue;
        }
    }
}
