using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// One step of a producer's reasoning chain.
    /// </summary>
    public partial class ReasoningStep
    {
        /// <summary>
        /// Gets and sets the property Claim.
        /// <para>
        /// The claim made at this step.
        /// </para>
        /// </summary>
        public string Claim { get; set; }

        // Check to see if Claim property is set
        internal bool IsSetClaim()
        {
            return this.Claim != null;
        }

        /// <summary>
        /// Gets and sets the property Confidence.
        /// <para>
        /// The confidence in the claim.
        /// </para>
        /// </summary>
        public double? Confidence { get; set; }

        // Check to see if Confidence property is set
        internal bool IsSetConfidence()
        {
            return this.Confidence.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Source.
        /// <para>
        /// The source of the claim.
        /// </para>
        /// </summary>
        public string Source { get; set; }

        // Check to see if Source property is set
        internal bool IsSetSource()
        {
            return this.Source != null;
        }

        /// <summary>
        /// Gets and sets the property Step.
        /// <para>
        /// The number of the step.
        /// </para>
        /// </summary>
        public int? Step { get; set; }

        // Check to see if Step property is set
        internal bool IsSetStep()
        {
            return this.Step.HasValue;
        }
    }
}
