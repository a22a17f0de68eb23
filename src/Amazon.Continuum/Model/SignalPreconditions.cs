using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// The preconditions of a prevalidation signal.
    /// </summary>
    public partial class SignalPreconditions
    {
        /// <summary>
        /// Gets and sets the property AccessLevel.
        /// <para>
        /// The access level the attacker needs.
        /// </para>
        /// </summary>
        public SignalAccessPrecondition AccessLevel { get; set; }

        // Check to see if AccessLevel property is set
        internal bool IsSetAccessLevel()
        {
            return this.AccessLevel != null;
        }

        /// <summary>
        /// Gets and sets the property ConfigurationNeeded.
        /// <para>
        /// Whether a configuration is needed.
        /// </para>
        /// </summary>
        public SignalPrecondition ConfigurationNeeded { get; set; }

        // Check to see if ConfigurationNeeded property is set
        internal bool IsSetConfigurationNeeded()
        {
            return this.ConfigurationNeeded != null;
        }

        /// <summary>
        /// Gets and sets the property ReachableFromAttacker.
        /// <para>
        /// Whether the target is reachable from the attacker.
        /// </para>
        /// </summary>
        public SignalPrecondition ReachableFromAttacker { get; set; }

        // Check to see if ReachableFromAttacker property is set
        internal bool IsSetReachableFromAttacker()
        {
            return this.ReachableFromAttacker != null;
        }

        /// <summary>
        /// Gets and sets the property UserInteractionRequired.
        /// <para>
        /// Whether user interaction is required.
        /// </para>
        /// </summary>
        public SignalPrecondition UserInteractionRequired { get; set; }

        // Check to see if UserInteractionRequired property is set
        internal bool IsSetUserInteractionRequired()
        {
            return this.UserInteractionRequired != null;
        }
    }
}
