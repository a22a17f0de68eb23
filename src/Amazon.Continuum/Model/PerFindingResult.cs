using System.Collections.Generic;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Per-candidate verdict emitted by a producer.
    /// </summary>
    public class PerFindingResult
    {

        // Check to see if FlowVerdicts property is set
        internal bool IsSetFlowVerdicts()
        {
            // With InitializeCollections on, an empty list reads as unset; otherwise a non-null
            // empty list counts. When sent, it must hold 1 to 50 entries.
            return this.FlowVerdicts != null && (this.FlowVerdicts.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        // Check to see if ReasoningChain property is set
        internal bool IsSetReasoningChain()
        {
            // Same set rule as FlowVerdicts; when present, ReasoningChain must hold 1 to 50 steps.
            return this.ReasoningChain != null && (this.ReasoningChain.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property Confidence. 
        /// <para>
        /// Producer's self-assessed confidence in the verdict, <c>[0.0, 1.0]</c>. This is an
        /// advisory hint. <para>Note: <c>number</c> in the canonical JSON Schema is IEEE binary64 (JSON
        /// 64-bit float).</para> 
        /// </para>
        /// </summary>
        public double? Confidence { get; set; }
        // Check to see if Confidence property is set
        internal bool IsSetConfidence()
        {
            // Nullable so an absent confidence differs from 0.0; meaningful values lie in 0.0 to
            // 1.0, and the value is advisory only.
            return this.Confidence != null;
        }

        /// <summary>
        /// Gets and sets the property ExploitArtifact.
        /// </summary>
        public ValidationExploitArtifact ExploitArtifact { get; set; }
        // Check to see if ExploitArtifact property is set
        internal bool IsSetExploitArtifact()
        {
            return this.ExploitArtifact != null;
        }

        /// <summary>
        /// Gets and sets the property Exploitable. Producer's topline verdict for the finding.
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public ExploitabilityVerdict Exploitable { get; set; }
        // Check to see if Exploitable property is set
        internal bool IsSetExploitable()
        {
            // Required topline verdict; a null value fails the required check.
            return this.Exploitable != null;
        }

        /// <summary>
        /// Gets and sets the property FindingId. 
        /// <para>
        /// Identifier of the scanner finding this result addresses. 
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string FindingId { get; set; }
        // Check to see if FindingId property is set
        internal bool IsSetFindingId()
        {
            // Required, 1 to 64 characters; ties the result to one scanner finding.
            return this.FindingId != null;
        }

        /// <summary>
        /// Gets and sets the property FlowVerdicts.
        /// </summary>
        [BELLATIAProperty(Min=1, Max=50)]
        public List<FlowVerdict> FlowVerdicts { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<FlowVerdict>() : null;

        /// <summary>
        /// Gets and sets the property ReasoningChain.
        /// </summary>
        [BELLATIAProperty(Min=1, Max=50)]
        public List<ReasoningStep> ReasoningChain { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<ReasoningStep>() : null;
    }
}
