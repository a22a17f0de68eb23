using System;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// See <c>report.schema.json</c>.
    /// </summary>
    public class PrevalidationSignal
    {

        /// <summary>
        /// Gets and sets the property Computed.
        /// </summary>
        public SignalComputation Computed { get; set; }
        // Check to see if Computed property is set
        internal bool IsSetComputed()
        {
            // Optional; null leaves it out of the signal.
            return this.Computed != null;
        }

        /// <summary>
        /// Gets and sets the property Conclusion. 
        /// <para>
        /// Nullable conclusion string emitted by this producer. Values are producer-specific
        /// (i.e. (auth presence, target reachability, response shape, reproducibility for web runtime testing)).
        /// Null indicates the producer did not reach a conclusion for this dimension.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=8192)]
        public string Conclusion { get; set; }
        // Check to see if Conclusion property is set
        internal bool IsSetConclusion()
        {
            // Null means the producer reached no conclusion for this dimension, so an empty string
            // cannot stand for that; a non-null value must be 1 to 8192 characters.
            return this.Conclusion != null;
        }

        /// <summary>
        /// Gets and sets the property Confidence. 
        /// <para>
        /// Exactly one of <c>confidence</c> or <c>confidenceReasoning</c> must be present.
        /// </para>
        /// </summary>
        public double? Confidence { get; set; }
        // Check to see if Confidence property is set
        internal bool IsSetConfidence()
        {
            // Exactly one of Confidence or ConfidenceReasoning must be set; sending both or
            // neither breaks that rule, and nothing in this class enforces it.
            return this.Confidence != null;
        }

        /// <summary>
        /// Gets and sets the property ConfidenceReasoning.
        /// </summary>
        public SignalConfidenceReasoning ConfidenceReasoning { get; set; }
        // Check to see if ConfidenceReasoning property is set
        internal bool IsSetConfidenceReasoning()
        {
            // The other half of the one-of pair with Confidence; leave null whenever Confidence is
            // set.
            return this.ConfidenceReasoning != null;
        }

        /// <summary>
        /// Gets and sets the property Dimension.
        /// </summary>
        public SignalDimension Dimension { get; set; }
        // Check to see if Dimension property is set
        internal bool IsSetDimension()
        {
            return this.Dimension != null;
        }

        /// <summary>
        /// Gets and sets the property Exploitability.
        /// </summary>
        public SignalExploitability Exploitability { get; set; }
        // Check to see if Exploitability property is set
        internal bool IsSetExploitability()
        {
            return this.Exploitability != null;
        }

        /// <summary>
        /// Gets and sets the property ImpactDimensions.
        /// </summary>
        public SignalImpactDimensions ImpactDimensions { get; set; }
        // Check to see if ImpactDimensions property is set
        internal bool IsSetImpactDimensions()
        {
            return this.ImpactDimensions != null;
        }

        /// <summary>
        /// Gets and sets the property Preconditions.
        /// </summary>
        public SignalPreconditions Preconditions { get; set; }
        // Check to see if Preconditions property is set
        internal bool IsSetPreconditions()
        {
            return this.Preconditions != null;
        }

        /// <summary>
        /// Gets and sets the property ProducerId. 
        /// <para>
        /// Producer identifier, as a dotted lower-case label.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=128)]
        public string ProducerId { get; set; }
        // Check to see if ProducerId property is set
        internal bool IsSetProducerId()
        {
            // Dotted lower-case label of 1 to 128 characters.
            return this.ProducerId != null;
        }

        /// <summary>
        /// Gets and sets the property ProducerVersion. Producer semver.
        /// </summary>
        [BELLATIAProperty(Min=1, Max=1024)]
        public string ProducerVersion { get; set; }
        // Check to see if ProducerVersion property is set
        internal bool IsSetProducerVersion()
        {
            // Length 1 to 1024; a null value is omitted.
            return this.ProducerVersion != null;
        }

        /// <summary>
        /// Gets and sets the property SignalStrength.
        /// </summary>
        public SignalStrength SignalStrength { get; set; }
        // Check to see if SignalStrength property is set
        internal bool IsSetSignalStrength()
        {
            return this.SignalStrength != null;
        }

        /// <summary>
        /// Gets and sets the property SubjectRef. 
        /// <para>
        /// Opaque ref into <c>ScanningReport.findings[].id</c> or <c>ScanningReport.flows[].id</c>.
        /// Relay copies verbatim.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=1024)]
        public string SubjectRef { get; set; }
        // Check to see if SubjectRef property is set
        internal bool IsSetSubjectRef()
        {
            // Copied through verbatim by the relay, so it must match a finding or flow id exactly
            // as the report gives it.
            return this.SubjectRef != null;
        }
    }
}
