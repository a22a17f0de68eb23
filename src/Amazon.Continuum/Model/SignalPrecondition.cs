using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// A precondition of a prevalidation signal.
    /// </summary>
    public partial class SignalPrecondition
    {
        /// <summary>
        /// Gets and sets the property Basis.
        /// <para>
        /// What the value is based on.
        /// </para>
        /// </summary>
        public SignalBasis Basis { get; set; }

        // Check to see if Basis property is set
        internal bool IsSetBasis()
        {
            return this.Basis != null;
        }

        /// <summary>
        /// Gets and sets the property MissingInfo.
        /// <para>
        /// The information that was missing.
        /// </para>
        /// </summary>
        public string MissingInfo { get; set; }

        // Check to see if MissingInfo property is set
        internal bool IsSetMissingInfo()
        {
            return this.MissingInfo != null;
        }

        /// <summary>
        /// Gets and sets the property Reason.
        /// <para>
        /// The reason for the value.
        /// </para>
        /// </summary>
        public string Reason { get; set; }

        // Check to see if Reason property is set
        internal bool IsSetReason()
        {
            return this.Reason != null;
        }

        /// <summary>
        /// Gets and sets the property Value.
        /// <para>
        /// Whether the precondition holds.
        /// </para>
        /// </summary>
        public bool? Value { get; set; }

        // Check to see if Value property is set
        internal bool IsSetValue()
        {
            return this.Value.HasValue;
        }
    }
}
