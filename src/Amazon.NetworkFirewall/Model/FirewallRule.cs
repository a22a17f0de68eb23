using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkFirewall.Model
{
    /// <summary>
    /// A firewall rule.
    /// </summary>
    public partial class FirewallRule
    {
        /// <summary>
        /// Gets and sets the property AcceptPriorHooks.
        /// <para>
        /// Whether the rule accepts the verdicts of earlier hooks.
        /// </para>
        /// </summary>
        public bool? AcceptPriorHooks { get; set; }

        // Check to see if AcceptPriorHooks property is set
        internal bool IsSetAcceptPriorHooks()
        {
            return this.AcceptPriorHooks.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Action.
        /// <para>
        /// The action the rule takes.
        /// </para>
        /// </summary>
        public FirewallRuleAction Action { get; set; }

        // Check to see if Action property is set
        internal bool IsSetAction()
        {
            return this.Action != null;
        }

        /// <summary>
        /// Gets and sets the property ActionScope.
        /// <para>
        /// The scope of the action.
        /// </para>
        /// </summary>
        public ActionScope ActionScope { get; set; }

        // Check to see if ActionScope property is set
        internal bool IsSetActionScope()
        {
            return this.ActionScope != null;
        }

        /// <summary>
        /// Gets and sets the property AlertEnabled.
        /// <para>
        /// Whether the rule raises an alert.
        /// </para>
        /// </summary>
        public bool? AlertEnabled { get; set; }

        // Check to see if AlertEnabled property is set
        internal bool IsSetAlertEnabled()
        {
            return this.AlertEnabled.HasValue;
        }

        /// <summary>
        /// Gets and sets the property BypassIPSEnabled.
        /// <para>
        /// Whether matching traffic bypasses intrusion prevention.
        /// </para>
        /// </summary>
        public bool? BypassIPSEnabled { get; set; }

        // Check to see if BypassIPSEnabled property is set
        internal bool IsSetBypassIPSEnabled()
        {
            return this.BypassIPSEnabled.HasValue;
        }

        /// <summary>
        /// Gets and sets the property DestIPs.
        /// <para>
        /// The destination addresses the rule matches.
        /// </para>
        /// </summary>
        public string DestIPs { get; set; }

        // Check to see if DestIPs property is set
        internal bool IsSetDestIPs()
        {
            return this.DestIPs != null;
        }

        /// <summary>
        /// Gets and sets the property DestPorts.
        /// <para>
        /// The destination ports the rule matches.
        /// </para>
        /// </summary>
        public string DestPorts { get; set; }

        // Check to see if DestPorts property is set
        internal bool IsSetDestPorts()
        {
            return this.DestPorts != null;
        }

        /// <summary>
        /// Gets and sets the property Hook.
        /// <para>
        /// The hook the rule is attached to.
        /// </para>
        /// </summary>
        public HookKey Hook { get; set; }

        // Check to see if Hook property is set
        internal bool IsSetHook()
        {
            return this.Hook != null;
        }

        /// <summary>
        /// Gets and sets the property Protocol.
        /// <para>
        /// The protocol the rule matches.
        /// </para>
        /// </summary>
        public FirewallRuleProtocol Protocol { get; set; }

        // Check to see if Protocol property is set
        internal bool IsSetProtocol()
        {
            return this.Protocol != null;
        }

        /// <summary>
        /// Gets and sets the property RuleMetadata.
        /// <para>
        /// The rule's metadata.
        /// </para>
        /// </summary>
        public RuleMetadata RuleMetadata { get; set; }

        // Check to see if RuleMetadata property is set
        internal bool IsSetRuleMetadata()
        {
            return this.RuleMetadata != null;
        }

        /// <summary>
        /// Gets and sets the property RuleOptions.
        /// <para>
        /// The rule's options.
        /// </para>
        /// </summary>
        public List<RuleOption> RuleOptions { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<RuleOption>() : null;

        // Check to see if RuleOptions property is set
        internal bool IsSetRuleOptions()
        {
            return this.RuleOptions != null && (this.RuleOptions.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property SourceIPs.
        /// <para>
        /// The source addresses the rule matches.
        /// </para>
        /// </summary>
        public string SourceIPs { get; set; }

        // Check to see if SourceIPs property is set
        internal bool IsSetSourceIPs()
        {
            return this.SourceIPs != null;
        }

        /// <summary>
        /// Gets and sets the property SourcePorts.
        /// <para>
        /// The source ports the rule matches.
        /// </para>
        /// </summary>
        public string SourcePorts { get; set; }

        // Check to see if SourcePorts property is set
        internal bool IsSetSourcePorts()
        {
            return this.SourcePorts != null;
        }
    }
}
