using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkFirewall.Model
{
    /// <summary>
    /// A firewall policy.
    /// </summary>
    public partial class FirewallPolicyV2
    {
        /// <summary>
        /// Gets and sets the property FirewallDefaultAction.
        /// <para>
        /// The action taken on traffic no rule matches.
        /// </para>
        /// </summary>
        public PolicyDefaultAction FirewallDefaultAction { get; set; }

        // Check to see if FirewallDefaultAction property is set
        internal bool IsSetFirewallDefaultAction()
        {
            return this.FirewallDefaultAction != null;
        }

        /// <summary>
        /// Gets and sets the property FirewallRuleGroupEntries.
        /// <para>
        /// The firewall rule groups of the policy.
        /// </para>
        /// </summary>
        public List<FirewallRuleGroupEntry> FirewallRuleGroupEntries { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<FirewallRuleGroupEntry>() : null;

        // Check to see if FirewallRuleGroupEntries property is set
        internal bool IsSetFirewallRuleGroupEntries()
        {
            return this.FirewallRuleGroupEntries != null && (this.FirewallRuleGroupEntries.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property IpsRuleGroupEntries.
        /// <para>
        /// The intrusion prevention rule groups of the policy.
        /// </para>
        /// </summary>
        public List<IpsRuleGroupEntry> IpsRuleGroupEntries { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<IpsRuleGroupEntry>() : null;

        // Check to see if IpsRuleGroupEntries property is set
        internal bool IsSetIpsRuleGroupEntries()
        {
            return this.IpsRuleGroupEntries != null && (this.IpsRuleGroupEntries.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property PolicyMode.
        /// <para>
        /// The mode of the policy.
        /// </para>
        /// </summary>
        public PolicyMode PolicyMode { get; set; }

        // Check to see if PolicyMode property is set
        internal bool IsSetPolicyMode()
        {
            return this.PolicyMode != null;
        }

        /// <summary>
        /// Gets and sets the property PolicyVariables.
        /// <para>
        /// The variables of the policy.
        /// </para>
        /// </summary>
        public PolicyVariables PolicyVariables { get; set; }

        // Check to see if PolicyVariables property is set
        internal bool IsSetPolicyVariables()
        {
            return this.PolicyVariables != null;
        }

        /// <summary>
        /// Gets and sets the property Route53ResolvedIPValidation.
        /// <para>
        /// The validation of resolved addresses.
        /// </para>
        /// </summary>
        public Route53ResolvedIPValidation Route53ResolvedIPValidation { get; set; }

        // Check to see if Route53ResolvedIPValidation property is set
        internal bool IsSetRoute53ResolvedIPValidation()
        {
            return this.Route53ResolvedIPValidation != null;
        }

        /// <summary>
        /// Gets and sets the property StatefulEngineOptions.
        /// <para>
        /// The options of the stateful engine.
        /// </para>
        /// </summary>
        public StatefulEngineOptionsV2 StatefulEngineOptions { get; set; }

        // Check to see if StatefulEngineOptions property is set
        internal bool IsSetStatefulEngineOptions()
        {
            return this.StatefulEngineOptions != null;
        }

        /// <summary>
        /// Gets and sets the property TLSInspectionConfigurationArn.
        /// <para>
        /// The ARN of the TLS inspection configuration.
        /// </para>
        /// </summary>
        public string TLSInspectionConfigurationArn { get; set; }

        // Check to see if TLSInspectionConfigurationArn property is set
        internal bool IsSetTLSInspectionConfigurationArn()
        {
            return this.TLSInspectionConfigurationArn != null;
        }
    }
}
